using System;
using System.Collections.Generic;

namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Represents the arguments of collision methods.
    /// </summary>
    public sealed class CollisionMethodArgs : EventArgs
    {
        /// <summary>
        /// Every value starts at zero or null until it is set. There is no reset, so values from an
        /// earlier use stay until overwritten.
        /// </summary>
        int ownerIndex = default(int);
        int ownerSceneIndex = default(int);
        double time = default(double);
        Object userTag = null;
        /// <summary>
        /// The list is created once and has no setter. Results are added to and cleared from this
        /// same list, and anyone holding a reference to it sees the changes.
        /// </summary>
        List<int> collisions = new List<int>();
        
        /// <summary>
        /// Initializes a new instance of the CollisionMethodArgs class.
        /// </summary>
        public CollisionMethodArgs() { }

        /// <summary>
        /// Gets or sets the index value of the owner of collision target.
        /// </summary>
        public int OwnerIndex { get { return ownerIndex; } set { ownerIndex = value; } }

        /// <summary>
        /// Gets or sets the index value of the owner scene of collision target.
        /// </summary>
        public int OwnerSceneIndex { get { return ownerSceneIndex; } set { ownerSceneIndex = value; } }

        /// <summary>
        /// Gets or sets collision time.
        /// </summary>
        public double Time { get { return time; } set { time = value; } }

        /// <summary>
        /// Gets The list of collision result index value.
        /// </summary>
        public List<int> Collisions { get { return collisions; } }
        
        /// <summary>
        /// Gets or sets the User-defined tag object.
        /// </summary>
        public Object UserTag { get { return userTag; } set { userTag = value; } }
    }
}
