namespace Xeno.Filter {
    /// <summary>
    /// Adds the blurred bright parts of the frame back onto it.
    /// </summary>
    public class FilterBloom : Xeno.Core.XenoFilter {
        public Xeno.Core.XenoTexture2D Glow;
        public FilterBloom(int res) : base(res) {
            NeedsFrame = true;
            // Sized to the display to match Output.
            Glow = new Xeno.Core.XenoTexture2D((int)Xeno.Core.XenoCore.DisplayWidth, (int)Xeno.Core.XenoCore.DisplayHeight);
            FrameMat = new Xeno.Core.XenoMaterial("BloomMat", Xeno.Core.XenoMaterial.MaterialFlags.X2D);
            FrameMat.Effect = new Xeno.Core.XenoEffect("", "Content/Shader/XenoMaterial_Bloom.fragment");
            FrameMat.NormalMap = Glow;
        }

        /// <summary>
        /// WhiteMap as the blur map blurs the whole frame; the bloom material keeps its bright
        /// parts and adds them to the frame.
        /// </summary>
        public override Xeno.Core.XenoTexture2D DoRender() {
            BlurBuffer(FrameBuffer, WhiteMap, Glow);
            BufferToBuffer(FrameBuffer, Output, FrameMat);
            return Output;
        }
    }
}
