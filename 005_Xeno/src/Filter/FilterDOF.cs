/*
 * Depth-of-field filter: DoRender first renders the graph with a depth shader into ZFrame, then
 * blurs the incoming FrameBuffer into Output with ZFrame as the blur map, so the blur shader can
 * read each pixel's depth.
 */
namespace Xeno.Filter {
    public class FilterDOF : Xeno.Core.XenoFilter {
        public Xeno.Core.XenoTexture2D ZFrame;
        public Xeno.Core.XenoTextureDepth ZBuf;
        public FilterDOF(int res) : base(res) {
            NeedsFrame = true;
            FrameMat = new Xeno.Core.XenoMaterial("DOFMat");
            FrameMat.Effect = new Xeno.Core.XenoEffect("Content/Shader/XenoMaterial_Depth.vertex", "Content/Shader/XenoMaterial_Depth.fragment");
            // Sized to the display to match Output, not to res.
            ZFrame = new Xeno.Core.XenoTexture2D((int)Xeno.Core.XenoCore.DisplayWidth, (int)Xeno.Core.XenoCore.DisplayHeight);
            ZBuf = new Xeno.Core.XenoTextureDepth((int)Xeno.Core.XenoCore.DisplayWidth, (int)Xeno.Core.XenoCore.DisplayHeight);
        }

        public override Xeno.Core.XenoTexture2D DoRender() {
            GraphToBuffer(ZFrame, ZBuf, ActualGraph, FrameMat);
            BlurBuffer(FrameBuffer, ZFrame, Output);
            return Output;
        }
    }
}
