/*
 * Hosts the engine in an OpenTK game window and connects its frame loop to the shared scene held
 * in XenoCore. Each constructor records the display size in XenoCore before calling ResetEngine,
 * which then builds a new scene, a view camera, input and text state, and frame-buffer textures
 * sized from those values. OnUpdateFrame stores the frame time, runs the DoUpdate hook and then
 * updates the scene. OnRenderFrame collects the lights, renders through the scene's filter graph
 * or straight from the root node, counts frames per second and swaps buffers. Subclasses add
 * behaviour by overriding the Do* hooks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenTK.Input;
using OpenTK.Graphics;

namespace Xeno.Core
{
	/// <summary>
	/// Xeno application core.
	/// </summary>
    public class XenoApp : GameWindow
    {
        /// <summary>
        /// ResetEngine sets this to the window that was reset most recently. Widgets read it, for
        /// example to get mouse wheel input.
        /// </summary>
        public static XenoApp Instance = null;

        /// <summary>
        /// ResetEngine creates these at the display size the constructor recorded. OnResize does
        /// not touch them.
        /// </summary>
        public static XenoRenderTarget FrameBufferTarget;
        public static XenoTexture2D FrameBuffer;
        public static XenoTextureDepth FrameDepth;
		
		/// <summary>
		/// Seconds elapsed in the latest update frame, copied from FrameEventArgs in OnUpdateFrame.
		/// </summary>
		public static double FrameTime = 0.00;
		
        /// <summary>
        /// The filters of the current scene, which RenderGraph runs.
        /// </summary>
        public List<XenoFilter> Filters
        {
            // Reads and writes go straight to XenoCore.CurrentScene, so this throws if no scene
            // exists. ResetEngine creates the scene before it assigns Filters.
            get { return XenoCore.CurrentScene.Filters; }
            set { XenoCore.CurrentScene.Filters = value; }
        }
    
    	/// <summary>
    	/// Initializes a new instance of the <see cref="Xeno.Core.XenoApp"/> class.
    	/// </summary>
        public XenoApp()
            : base(800, 600, GraphicsMode.Default, "OpenTK Quick Start Sample")
        {
            VSync = VSyncMode.Off;
            // The display size must be set before ResetEngine, which sizes the frame-buffer
            // textures from XenoCore.DisplayWidth and DisplayHeight.
            XenoCore.DisplayWidth = Width;
            XenoCore.DisplayHeight = Height;
            ResetEngine();
        }
        public XenoApp(int width, int height, string title)
            : base(width, height, GraphicsMode.Default, title)
        {
            VSync =  VSyncMode.Off;
            XenoCore.DisplayWidth = width;
            XenoCore.DisplayHeight = height;
            ResetEngine();
        }
        /// <summary>
        /// Replaces all shared engine state with a new, empty scene. The scene must exist before
        /// the camera is created under its root node and before Filters is assigned.
        /// </summary>
        public void ResetEngine()
        {
        	Instance = this;
            XenoCore.CurrentApp = this;
            XenoCore.CurrentScene = new XenoGraph();
            XenoCore.CurrentView = XenoFactory.Node.Camera("View Camera", Xeno.Core.XenoCore.CurrentScene.RootNode);
            XenoInput.Init();
            XenoText.Init();
			FrameBufferTarget = new XenoRenderTarget();
			FrameBuffer = new XenoTexture2D((int)XenoCore.DisplayWidth, (int)XenoCore.DisplayHeight);
			FrameDepth = new XenoTextureDepth((int)XenoCore.DisplayWidth,(int) XenoCore.DisplayHeight);
            // Gives the new scene an empty filter list, so rendering takes the direct path until a
            // filter is added.
            Filters = new List<XenoFilter>();
            GL.ClearColor(Color.Black);
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
        }
        
        /// <summary>
        /// Write-only property. Assigning a filter, as in app.AddFilter = f, appends it to the
        /// current scene's filter list.
        /// </summary>
        public XenoFilter AddFilter
        {
        	set
        	{
        		Filters.Add(value);
        	}
        }

    	/// <summary>
    	/// Raises the load event.
    	/// </summary>
    	/// <param name='e'>
    	/// E.
    	/// </param>
        protected override void OnLoad(EventArgs e)
        {
        	GL.ClearColor(Color.Black);
        	GL.Enable(EnableCap.DepthTest);
            // DoInit runs after the depth test is enabled, so subclass setup already sees that GL
            // state.
            DoInit();
        }

		/// <summary>
		/// Returns the application root scene node.
		/// </summary>
		/// <returns>
		/// The node.
		/// </returns>
    	public XenoNode RootNode()
    	{
    		return Xeno.Core.XenoCore.CurrentScene.RootNode;
    	}

        /// <summary>
        /// Overridable hooks. DoInit runs once on load, DoUpdate runs before each scene update,
        /// DoPreRender runs before each scene render, and DoPostRender runs only on the direct
        /// render path.
        /// </summary>
        public virtual void DoInit()
        {

        }

        public virtual void DoUpdate()
        {

        }
        
        public virtual void DoPreRender()
        {
        }

         public virtual void DoPostRender()
        {
        }

    	/// <summary>
    	/// Raises the resize event.
    	/// </summary>
    	/// <param name='e'>
    	/// E.
    	/// </param>
        protected override void OnResize(EventArgs e)
        {
            GL.Viewport(ClientRectangle);
            // Uses a 45 degree vertical field of view converted to radians and an aspect ratio
            // from the window size. The near plane is 1 and the far plane is the integer division
            // 2048/32, which gives 64.
            Matrix4 p = Matrix4.Perspective(45.0f*(MathHelper.Pi/180), Width / (float)Height, 1, 2048/32);
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadMatrix(ref p);
        }

    	/// <summary>
    	/// Raises the update frame event.
    	/// </summary>
    	/// <param name='e'>
    	/// E.
    	/// </param>
        protected override void OnUpdateFrame(FrameEventArgs e)
        {
        	FrameTime = e.Time;
            DoUpdate();
            // The user hook runs first, so any node changes it makes are seen by the same frame's
            // scene update.
            XenoCore.CurrentScene.UpdateGraph();
        }
        
        /// <summary>
        /// Counter state for the FPS report that OnRenderFrame prints about once a second.
        /// </summary>
        int Frame = 0;
        int NextTick = 0;
        int Fps = 0;

    	/// <summary>
    	/// Raises the render frame event.
    	/// </summary>
    	/// <param name='e'>
    	/// E.
    	/// </param>
        protected override void OnRenderFrame(FrameEventArgs e)
        {
			GL.Clear((ClearBufferMask.ColorBufferBit | (ClearBufferMask.DepthBufferBit)));
			// Lights are gathered from the whole scene each frame before rendering, so modules see
			// the current set through XenoCore.LightList.
			XenoCore.LightList = XenoCore.CurrentScene.RootNode.AllWithType(typeof(XenoMod_Light));
            // When filters are present, the scene's RenderGraph draws the frame. Otherwise the
            // root node renders straight to the window.
            if (Filters.Count > 0)
            {
                DoPreRender();
                Xeno.Core.XenoCore.CurrentScene.RenderGraph();
            }
            else
            {
                DoPreRender();
                
                Xeno.Core.XenoCore.CurrentScene.RootNode.PerformRender();
                DoPostRender();
            }

        	Frame++;
            // TickCount is in milliseconds. Once it passes NextTick, the frames counted since the
            // last report become Fps, so 60 frames in that second prints FPS:60. NextTick starts
            // at 0, so the first report usually comes on the first frame with a count of 1.
            if (Environment.TickCount > NextTick)
            {
                Fps = Frame;
                NextTick = Environment.TickCount + 1000;
                Frame = 0;
                System.Console.WriteLine ("FPS:"+Fps);
            }

            // Presents the back buffer after all drawing, including the DoPostRender output on the
            // direct path.
            SwapBuffers();
            
        }
    }
}
