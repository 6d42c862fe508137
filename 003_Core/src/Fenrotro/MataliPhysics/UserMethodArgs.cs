using System;

namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Represents the arguments of user methods.
    /// </summary>
    public sealed class UserMethodArgs : EventArgs
    {
        /// <summary>
        /// The owner fields name the receiving target and the sender fields name the sending one.
        /// All four indices start at zero, so an unset sender cannot be told apart from a sender at
        /// index 0.
        /// </summary>
        int ownerIndex = default(int);
        int ownerSceneIndex = default(int);
        int senderIndex = default(int);
        int senderSceneIndex = default(int);
        double time = default(double);
        Object userTag = null;
        
        /// <summary>
        /// Initializes a new instance of the UserMethodArgs class.
        /// </summary>
        public UserMethodArgs() { }

        /// <summary>
        /// Gets or sets the index value of the owner of receiving target.
        /// </summary>
        public int OwnerIndex { get { return ownerIndex; } set { ownerIndex = value; } }

        /// <summary>
        /// Gets or sets the index value of the owner scene of receiving target.
        /// </summary>
        public int OwnerSceneIndex { get { return ownerSceneIndex; } set { ownerSceneIndex = value; } }

        /// <summary>
        /// Gets or sets the index value of the sender of sending target.
        /// </summary>
        public int SenderIndex { get { return senderIndex; } set { senderIndex = value; } }

        /// <summary>
        /// Gets or sets the index value of the sender scene of sending target.
        /// </summary>
        public int SenderSceneIndex { get { return senderSceneIndex; } set { senderSceneIndex = value; } }
        
        /// <summary>
        /// Gets or sets simulation time.
        /// </summary>
        public double Time { get { return time; } set { time = value; } }

        /// <summary>
        /// Gets or sets the User-defined tag object.
        /// </summary>
        public Object UserTag { get { return userTag; } set { userTag = value; } }
    }
}
