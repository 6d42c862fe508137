using System;

namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Represents the arguments of simulation methods.
    /// </summary>
    public sealed class SimulateMethodArgs : EventArgs
    {
        /// <summary>
        /// The indices and the time start at zero and the tag starts at null. Nothing here resets
        /// them, so a reused instance keeps its earlier values until they are overwritten.
        /// </summary>
        Int32 ownerIndex = default(Int32);
        Int32 ownerSceneIndex = default(Int32);
        Double time = default(Double);
        Object userTag = null;

        /// <summary>
        /// Initializes a new instance of the SimulateMethodArgs class.
        /// </summary>
        public SimulateMethodArgs() { }

        /// <summary>
        /// Gets or sets the index value of the owner of simulation target.
        /// </summary>
        public Int32 OwnerIndex { get { return ownerIndex; } set { ownerIndex = value; } }

        /// <summary>
        /// Gets or sets the index value of the owner scene of simulation target.
        /// </summary>
        public Int32 OwnerSceneIndex { get { return ownerSceneIndex; } set { ownerSceneIndex = value; } }

        /// <summary>
        /// Gets or sets simulation time.
        /// </summary>
        public Double Time { get { return time; } set { time = value; } }

        /// <summary>
        /// Gets or sets the User-defined tag object.
        /// </summary>
        public Object UserTag { get { return userTag; } set { userTag = value; } }
    }
}
