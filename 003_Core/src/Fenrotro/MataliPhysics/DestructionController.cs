namespace Fenrotro.MataliPhysics
{
     /// <summary>
    /// Represents the physic destruction controller.
    /// </summary>
    public sealed class DestructionController
    {
        /// <summary>
        /// Enabled dereferences this tracker, so IsEnveloped must be true before Enabled is read or
        /// written.
        /// </summary>
        internal Core.PairTracker destructionData;
        internal DestructionController(Core.PairTracker core)
        {
            destructionData = core;
        }

        /// <summary>
        /// Gets whether the DestructionController class included in an area.
        /// </summary>
        public bool IsEnveloped
        {
            get { return (destructionData != null); }
        }

        /// <summary>
        /// Gets or sets the DestructionController is enabled or disabled.
        /// </summary>
        public bool Enabled
        {
            get { return destructionData.GetEnabled(); }
            set { destructionData.SetEnabled(value); }
        }

        /// <summary>
        /// This swaps the tracker in place, and later Enabled calls use the new one.
        /// </summary>
        internal void SetData(Core.PairTracker core)
        {
            destructionData = core;
        }
    }
}
