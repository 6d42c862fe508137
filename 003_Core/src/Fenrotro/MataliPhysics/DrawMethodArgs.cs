using System;

namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Represents the arguments of drawing methods.
    /// </summary>
    public sealed class DrawMethodArgs : EventArgs
    {
        /// <summary>
        /// All fields start at zero or null and keep whatever was last assigned. The same instance
        /// may be handed to every draw call.
        /// </summary>
        Int32 ownerIndex = default(Int32);
        Int32 ownerSceneIndex = default(Int32);
        Double time = default(Double);
        Object userTag = null;

        /// <summary>
        /// Initializes a new instance of the DrawMethodArgs class.
        /// </summary>
        public DrawMethodArgs() { }

        /// <summary>
        /// Gets or sets the index value of the owner of drawing target.
        /// </summary>
        public Int32 OwnerIndex { get { return ownerIndex; } set { ownerIndex = value; } }

        /// <summary>
        /// Gets or sets the index value of the owner scene of drawing target.
        /// </summary>
        public Int32 OwnerSceneIndex { get { return ownerSceneIndex; } set { ownerSceneIndex = value; } }

        /// <summary>
        /// Gets or sets drawing method work time.
        /// </summary>
        public Double Time { get { return time; } set { time = value; } }

        /// <summary>
        /// Gets or sets the User-defined tag object.
        /// </summary>
        public Object UserTag { get { return userTag; } set { userTag = value; } }
    }
}
