/*
 * Base class for post-processing filters that render into offscreen textures through one shared
 * render target. PerformRender makes sure a white 128x128 map exists, stores the incoming image as
 * FrameBuffer and the graph as ActualGraph, then calls the overridable DoRender, whose result
 * becomes Output; the base DoRender returns null. Subclasses build their passes from
 * GraphToBuffer, which renders the graph with XenoCore.MaterialOverride set, BufferToBuffer, which
 * draws one texture into another through a material, and BlurBuffer, a nine-tap blur. Each pass
 * binds Target, attaches its destination and unbinds, so passes must run one after another and
 * never nest.
 */
using System.Linq;
using Xeno.Core;
using OpenTK.Graphics.OpenGL;
using System.Drawing;
using OpenTK;

namespace Xeno.Core
{
    public class XenoFilter {
		public XenoRenderTarget Target = null;

		public XenoTexture2D FrameBuffer = null;
		public XenoTextureDepth DepthBuffer = null;

		private bool mNeedsFrame;
		private XenoMaterial mFrameMat;
		private XenoMaterial mTmpMat;
		/// <summary>
		/// Weights and texture-coordinate offsets for BlurBuffer, rebuilt on each call; offSets
		/// holds nine x,y pairs.
		/// </summary>
		public float[] blurKernel = new float[9];
		public float[] offSets = new float[18];

		private XenoTexture2D mBuffer;
		private XenoTextureDepth mBufferD;

		private XenoGraph mActualGraph;
		// Accesors
		public bool NeedsFrame {
			get { return mNeedsFrame; }
			set { mNeedsFrame = value; }
		}
        public XenoMaterial FrameMat {
			get { return mFrameMat; }
			set { mFrameMat = value; }
		}
		public XenoMaterial TmpMat {
			get { return mTmpMat; }
			set { mTmpMat = value; }
		}

		public XenoTexture2D Output {
			get { return mBuffer; }
			set { mBuffer = value; }
		}
		public XenoTextureDepth OutputDepth {
			get { return mBufferD; }
			set { mBufferD = value; }
		}

		public XenoGraph ActualGraph {
			get { return mActualGraph; }
			set { mActualGraph = value; }
		}

		private XenoMaterial mTransferMat;
		public XenoMaterial TransferMat {
			get { return mTransferMat; }
			set { mTransferMat = value; }
		}

        private XenoMaterial mBlurMat;
        public XenoMaterial BlurMat {
            get { return mBlurMat; }
            set { mBlurMat = value; }
        }

		private XenoTexture2D mWhiteMap;
		public XenoTexture2D WhiteMap {
			get { return mWhiteMap; }
			set { mWhiteMap = value; }
		}

		/// <summary>
		/// res sets the size of the square FrameBuffer and DepthBuffer, while Output and
		/// OutputDepth take the display size read at construction.
		/// </summary>
		public XenoFilter(int res) {
			Target = new XenoRenderTarget();

			FrameBuffer = new XenoTexture2D(res, res);
            DepthBuffer = new XenoTextureDepth(res, res);

			TmpMat = new XenoMaterial("TmpMat", XenoMaterial.MaterialFlags.X2D);

			Output = new XenoTexture2D((int) XenoCore.DisplayWidth, (int) XenoCore.DisplayHeight);
            OutputDepth = new XenoTextureDepth((int)XenoCore.DisplayWidth, (int)XenoCore.DisplayHeight);

            NeedsFrame = true;

			TransferMat = new XenoMaterial("TransferMat", XenoMaterial.MaterialFlags.X2D);
			TransferMat.Effect = null;

            BlurMat = new XenoMaterial("BlurMat", XenoMaterial.MaterialFlags.X2D);
            // The blur shader receives the uniforms "kernel" and "offset" from BlurBuffer.
            BlurMat.Effect = new XenoEffect("", "Content/Shader/XenoMaterial_PixelBlur.fragment");
		}

		public void PerformUpdate(XenoGraph graph) {
			
		}

		public void CheckMaps() {
			// Created once, on first use; the push and pop around the white clear put back the
			// previous clear colour.
			if (WhiteMap == null) {
				WhiteMap = new XenoTexture2D(128, 128);
				Target.Bind();
				Target.AttachTexture(WhiteMap);
				GL.PushAttrib(AttribMask.AllAttribBits);
				GL.ClearColor(System.Drawing.Color.White);
				GL.Clear(ClearBufferMask.ColorBufferBit);
				GL.PopAttrib();
				Target.Unbind();
			}
		}

		public void PerformRender(XenoGraph graph, XenoTexture2D prev) {
			CheckMaps();
			// The texture passed in replaces FrameBuffer, so the one made in the constructor is no
			// longer referenced here after the first render.
			FrameBuffer = prev;

			ActualGraph = graph;
			Output = DoRender();
		}

		public virtual XenoTexture2D DoRender() {
			return null;
		}

		public Vector2 vec2(double x, double y) {
			return new Vector2((float) x, (float) y);
		}

		public void BlurBuffer(XenoTexture2D toBlur, XenoTexture2D blurMap, XenoTexture2D to) {
			// The step is 12 pixels of the display in texture units; on a 1280-wide display
			// blurSizeX is 12/1280 = 0.009375.
			float blurSizeX = 1f/(XenoCore.DisplayWidth);
			float blurSizeY = 1f/(XenoCore.DisplayHeight);

			blurSizeX *= 12f;
			blurSizeY *= 12f;

			// 3x3 binomial weights that sum to 1 (corners 0.0625, edges 0.125, centre 0.25), row
			// by row in the same order as offSets.
			blurKernel = new float[9]{
					0.0625f,
					0.125f,	
					0.0625f,
					0.125f,	
					0.25f,	
					0.125f,	
					0.0625f,
					0.125f,	
					0.0625f,
				};

			offSets = new float[18] {
					-blurSizeX, -blurSizeY,
					0f, -blurSizeY,
					blurSizeX, -blurSizeY,
					-blurSizeX, 0f,
					0f, 0f,
					blurSizeX, 0f,
					-blurSizeX, blurSizeY,
					0f, blurSizeY,
					blurSizeX, blurSizeY
				};

			BufferToBuffer(toBlur, to, BlurMat);

			Target.Bind();
			Target.AttachTexture(to);
			BlurMat.DiffuseMap = toBlur;
			// blurMap is passed in the normal-map slot, which gives the shader a second texture to
			// read per pixel; FilterDOF passes its depth image here.
			BlurMat.NormalMap = blurMap;
			BlurMat.Bind();
			// Set after Bind so the effect is active when its uniforms are written.
			BlurMat.Effect.SetFloats("kernel", blurKernel);
			BlurMat.Effect.SetFloats("offset", offSets);
			DrawQuad(0, 0, to.Width, to.Height);
			BlurMat.Unbind();
			Target.Unbind();
		}

		public void BufferToBuffer(XenoTexture2D from, XenoTexture2D to, XenoMaterial material) {
			Target.Bind();
			Target.AttachTexture(to);
			material.DiffuseMap = from;
			DrawMat(0, 0, to.Width, to.Height, material);
			Target.Unbind();
		}

		public virtual void GraphToBuffer(XenoTexture2D buffer, XenoTextureDepth depth, XenoGraph graph, XenoMaterial material) {
			// Set just for this pass and cleared afterwards, so later drawing uses the nodes' own
			// materials again.
			XenoCore.MaterialOverride = material;
			Target.Bind();
			Target.AttachTexture(buffer);
			Target.AttachDepth(depth);
			// AttachTexture and AttachDepth have cleared both buffers, so the graph renders into
			// empty colour and depth.
			graph.RootNode.PerformRender();
			Target.Unbind();
			XenoCore.MaterialOverride = null;
        }

		/// <summary>
		/// v is 1 at the first vertex (x,y) and 0 at (x,y+h), the reverse of Cyber2D.Frame's
		/// mapping.
		/// </summary>
		public virtual void DrawQuad(float x, float y, float w, float h) {
			XuiWidget.Begin2D();
            GL.Color4(Color.White);
            // With blending off, the quad replaces the destination pixels, alpha included, instead
            // of mixing with them.
            GL.Disable(EnableCap.Blend);
            GL.Begin(BeginMode.Quads);
            GL.TexCoord2(0, 1);
            GL.Vertex2(x, y);
            GL.TexCoord2(1, 1);
            GL.Vertex2(x+w, y);

            
            GL.TexCoord2(1, 0);
            GL.Vertex2(x + w, y + h);
            GL.TexCoord2(0, 0);
            GL.Vertex2(x, y + h);
            GL.End();
            XuiWidget.End2D();
		}

		/// <summary>
		/// The same quad as DrawQuad, with mat bound around it; BufferToBuffer draws through this.
		/// </summary>
		public virtual void DrawMat(float x, float y, float w, float h, XenoMaterial mat) {
			mat.Bind();
			XuiWidget.Begin2D();
            GL.Color4(Color.White);
            GL.Disable(EnableCap.Blend);
            GL.Begin(BeginMode.Quads);
            GL.TexCoord2(0, 1);
            GL.Vertex2(x, y);
            GL.TexCoord2(1, 1);
            GL.Vertex2(x+w, y);

            
            GL.TexCoord2(1, 0);
            GL.Vertex2(x + w, y + h);
            GL.TexCoord2(0, 0);
            GL.Vertex2(x, y + h);
            GL.End();
            XuiWidget.End2D();
			mat.Unbind();
		}
	}
}
