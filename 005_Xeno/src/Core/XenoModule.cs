namespace Xeno.Core
{
    /// <summary>
    /// Base of everything a node carries. The node calls DoUpdate and DoRender each frame.
    /// </summary>
    public class XenoModule
    {
        public string Name { get; set; }
        public string ModuleAuthor { get; set; }
        public string ModuleVersionString { get; set; }
        public string ModuleCopyright { get; set; }

        /// <summary>
        /// The node this module hangs on, set by XenoNode.AddModule.
        /// </summary>
        public XenoNode Attached { get; set; }

        public virtual void DoUpdate()
        {
        }

        public virtual void DoRender()
        {
        }
    }
}
