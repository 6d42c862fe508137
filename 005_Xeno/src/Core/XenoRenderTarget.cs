/*
 * Wraps one OpenGL framebuffer object created at construction, with the static Bound property
 * tracking which target is current. Bind and Unbind must alternate: a second Bind before an
 * Unbind, or an Unbind of a target that is not bound, logs an error but still goes ahead.
 * Attaching a colour or depth texture checks completeness and then clears that buffer, so anything
 * drawn in it before is lost.
 */
using System;
using OpenTK.Graphics.OpenGL;
using Xeno.Core;

namespace Xeno.Core
{
    /// <summary>
    /// Renders to texture.
    /// </summary>
	public class XenoRenderTarget {
		public XenoTexture2D Attached;

		/// <summary>
		/// Holds one target at most; Unbind sets it back to null.
		/// </summary>
		public static XenoRenderTarget Bound { get; set; }

		public int Buffer { get; private set; }

		static XenoRenderTarget() {
			Bound = null;
		}

		public XenoRenderTarget() {
			int buffer = 0;
			GL.GenFramebuffers(1, out buffer);
            Buffer = buffer;
		}

		public void Bind() { // No stack yet.
			if (Bound != null) // Not exactly true on modern cards, but fuggit.
                XenoDebug.LogError("Attempt to bind more than one rendertarget at once, this is not yet supported on modern gpus.", "XenoRenderTarget.Bind()");
            Bound = this;
			GL.BindFramebuffer(FramebufferTarget.FramebufferExt, Buffer);
		}

		// Also, you can't unbind a rendertarget that's not bound.
		public void Unbind() {
            if (Bound != this)
                XenoDebug.LogError("Attempt to unbind unbound render target. This isn't support, and is quite silly. Go sit in the corner and think bout what you done. :) ", "XenoRenderTarget.Unbind");
            Bound = null;
			// Binding 0 sends drawing back to the default framebuffer.
			GL.BindFramebuffer(FramebufferTarget.FramebufferExt, 0);
		}

        public void AttachTexture(XenoTexture texture) {
			GL.FramebufferTexture2D(FramebufferTarget.Framebuffer, FramebufferAttachment.ColorAttachment0, TextureTarget.Texture2D, texture.Texture, 0);
			CheckStatus();
			GL.Clear(ClearBufferMask.ColorBufferBit);
            // Attached becomes null when the texture is not a XenoTexture2D.
            Attached = texture as XenoTexture2D;
		}

        public void AttachDepth(XenoTexture texture) {
			GL.FramebufferTexture2D(FramebufferTarget.Framebuffer, FramebufferAttachment.DepthAttachment, TextureTarget.Texture2D, texture.Texture, 0);
			CheckStatus();
            GL.Clear(ClearBufferMask.DepthBufferBit);
        }

        public void CheckStatus() {
			FramebufferErrorCode code = GL.CheckFramebufferStatus(FramebufferTarget.Framebuffer);
			// Only logs the status name; the caller goes on drawing.
			if (code != FramebufferErrorCode.FramebufferComplete) {
				XenoDebug.LogError("FrameBuffer:  " + code.ToString(), "XenoRenderTarget.CheckStatus");
			}
		}
	}
	
}
