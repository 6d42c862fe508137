namespace Xeno.Core
{
    /// <summary>
    /// Marks its node as a light. A directional light shines along the node's -Z axis.
    /// </summary>
    public class XenoMod_Light : XenoModule
    {
        public enum LightType { Directional }

        public LightType Type;

        public XenoMod_Light(LightType type)
        {
            Name = "Light";
            Type = type;
        }
    }
}
