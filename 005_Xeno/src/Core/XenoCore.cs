using System.Collections.Generic;

namespace Xeno.Core
{
    /// <summary>
    /// Engine-wide state shared by the app, the graph and the modules.
    /// </summary>
    public class XenoCore
    {
        public static float DisplayWidth;
        public static float DisplayHeight;

        public static XenoApp CurrentApp;
        public static XenoGraph CurrentScene;

        /// <summary>
        /// The camera node the scene is drawn through.
        /// </summary>
        public static XenoNode CurrentView;

        public static List<XenoNode> LightList = new List<XenoNode>();
        public static XenoNode CurrentLight;

        /// <summary>
        /// When set, mesh renderers draw with this material instead of their own.
        /// </summary>
        public static XenoMaterial MaterialOverride;
    }

    public enum CyberBlend { Alpha }
}
