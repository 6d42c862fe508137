/*
 * Holds a scene tree under one root node plus an ordered list of filters, and drives each frame's
 * update and render of that tree. UpdateGraph forwards to the root node. RenderGraph either
 * renders the tree directly, or, when filters exist, renders it into display-sized colour and
 * depth textures, passes the result through each filter in list order and draws the last output as
 * a full-screen quad. ResetRoot must run before any filter is added, because it creates the filter
 * list.
 */
using System.Collections.Generic;
using OpenTK.Graphics.OpenGL;
using System.Drawing;
using OpenTK;

namespace Xeno.Core
{
    /// <summary>
    /// Representation of the XenoEngine Graph.
    /// Consists of a NodeGraph and a series of filters.
    /// </summary>
    public class XenoGraph
    {



        /// <summary>
        /// Gets or sets the render target used when filters are applied.
        /// </summary>
        /// <value>The target.</value>
        public XenoRenderTarget Target {get; set;}

        /// <summary>
        /// Gets or sets the depth buffer.
        /// </summary>
        /// <value>The depth buffer.</value>
        public XenoTextureDepth DepthBuffer {get; set; }

        /// <summary>
        /// Private variable for Name
        /// </summary>
        private string _Name;

        /// <summary>
        /// Gets or sets the name of the hierarchy.
        /// </summary>
        /// <value>The name.</value>
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

   

        /// <summary>
        /// Private variable for RootNode
        /// </summary>
        private XenoNode _RootNode;
        
        /// <summary>
        /// Gets the root node.
        /// </summary>
        /// <value>The root node.</value>
        public XenoNode RootNode {
            get { return _RootNode; }
            private set { _RootNode = value; }
        }

        private List<XenoFilter> _Filters;

        public List<XenoFilter> Filters
        {
            get { return _Filters; }
            set { _Filters = value; }
        }


        private XenoTexture2D _FrameBuffer;

        public XenoTexture2D FrameBuffer
        {
            get { return _FrameBuffer; }
            set { _FrameBuffer = value; }
        }




        public XenoGraph()
        {
			Name = "XenoGraph";
            RootNode = new XenoNode("Scene_Root");
            RootNode.GraphOwner = this;
            // Only this constructor marks the root active; the named constructor leaves Active as
            // XenoNode sets it.
            RootNode.Active = true;
			ResetRoot();
            Target = new XenoRenderTarget();
		}

        public XenoGraph(string name)
        {
            Name = name;
            RootNode = new XenoNode(name + "_Scene_Root");
            RootNode.GraphOwner = this;
            ResetRoot();
            Target = new XenoRenderTarget();
        }

		/// <summary>
		/// Replaces the filter list with an empty one, which drops any filters already added; the
		/// root node is not touched.
		/// </summary>
		public void ResetRoot()
		{
            Filters = new List<XenoFilter>();

		}

        /// <summary>
        /// Write-only property: each assignment appends one filter, so the order of assignment is
        /// the order of rendering.
        /// </summary>
        public XenoFilter AddFilter
        {
            set {

                this.Filters.Add(value);
            }
        }

        public void UpdateGraph()
        {
            RootNode.PerformUpdate();
        }
        public XenoTexture2D RenderGraph()
        {
            if (Filters.Count > 0)
            {
                // The colour and depth textures are rebuilt together whenever the display size
                // changes; a resize from 800x600 to 1024x768 gives new 1024x768 textures on the
                // next call.
                if (FrameBuffer == null ||
                    FrameBuffer.Width != XenoCore.DisplayWidth ||
                    FrameBuffer.Height != XenoCore.DisplayHeight)
                {
                    FrameBuffer = new XenoTexture2D((int)XenoCore.DisplayWidth, (int)XenoCore.DisplayHeight);
                    DepthBuffer = new XenoTextureDepth((int)XenoCore.DisplayWidth, (int)XenoCore.DisplayHeight); 

                }

                // The target is bound before the textures are attached and the tree is rendered,
                // then unbound before the filter pass.
                Target.Bind();
                Target.AttachTexture(FrameBuffer);
                Target.AttachDepth(DepthBuffer);
                RootNode.PerformRender();
                Target.Unbind();


                // Filter Process	

                XenoTexture2D current = FrameBuffer;



                // Each filter's Output is the next filter's input; with filters A then B, A reads
                // FrameBuffer and B reads A's Output.
                foreach (XenoFilter filter in Filters)
                {


                    filter.PerformRender(this, current);
                    current = filter.Output;
                }

                XuiWidget.Begin2D();
                GL.Color4(Color.White);
                current.Bind(0);
                GL.Begin(BeginMode.Quads);
                // Texture v runs opposite to vertex y, with v=1 at y=0, so the image is flipped
                // vertically on the quad.
                GL.TexCoord2(0, 1);
                GL.Vertex2(0, 0);
                GL.TexCoord2(1, 1);
                GL.Vertex2(XenoCore.DisplayWidth, 0);
                GL.TexCoord2(1, 0);
                GL.Vertex2(XenoCore.DisplayWidth, XenoCore.DisplayHeight);
                GL.TexCoord2(0, 0);
                GL.Vertex2(0, XenoCore.DisplayHeight);
                GL.End();
                current.Unbind(0);
                XuiWidget.End2D();

                return current;

            }
            else
            {
                // With no filters the tree renders into whatever target is bound, and the
                // FrameBuffer returned is what an earlier filtered frame left, or null if none has
                // run.
                RootNode.PerformRender();
                return FrameBuffer;
            }
        }


    }
}
