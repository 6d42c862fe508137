/*
 * Draws a translucent cyan 2D overlay on each pre-render pass: two panels framed with a texture
 * loaded at init, plus a caption. The settings are applied to Cyber2D before the frames are drawn,
 * and the Y rotation they use grows on every pass.
 */
using OpenTK;
using Xeno.Core;
namespace CyberShade
{
    public class CyberShade : XenoApp
    {
        public XenoTexture2D Frame;
        float GuiAng = 0;
        public CyberShade (int w, int h): base(w,h, "CyberShader ALPHA")
        {           

        }
        public override void DoInit(){
            base.DoInit();
            Frame = new XenoTexture2D("App/Art/Gui/FramePaper.jpg");
        }
        public override void DoPreRender()
        {
            base.DoPreRender();
            // This grows by a fixed step per call, not per second, so the spin speed follows the
            // frame rate.
            GuiAng += 0.001f;
            XuiWidget.Begin2D();

            Cyber2D.Color = new Vector4(0.2f,1,1, 0.65f);
            Cyber2D.Rotation = new Vector3(0,GuiAng,0);
            Cyber2D.Frame(new Vector4(20,20,200,200),Frame);
            Cyber2D.Text(new Vector2(30,30), "Quantum - Episode 1");
            Cyber2D.Frame(new Vector4(80,80,200,200),Frame);

            XuiWidget.End2D();
        }
    }
}
