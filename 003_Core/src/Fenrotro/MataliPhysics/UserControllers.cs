namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Represents the object that contains the user-controllers of PhysicsScene object and using to the managing user-controllers.
    /// </summary>
    public sealed class UserControllers
    {
        /// <summary>
        /// This wrapper keeps no hook data of its own. Every member below reads or writes this
        /// state object and so dereferences it, which means IsEnveloped must be true before any of
        /// them is used.
        /// </summary>
        internal Core.ControllerState2 state;
        internal UserControllers(Core.ControllerState2 core)
        {
            state = core;
        }

        /// <summary>
        /// Gets whether the UserControllers class included in an area.
        /// </summary>
        public bool IsEnveloped { get { return (state != null); } }

        /// <summary>
        /// Gets or sets the CollisionMethodArgs object.
        /// </summary>
        public CollisionMethodArgs CollisionMethodArgs
        {
            // The getter returns the args object held by the state. ControllerState2 creates one
            // in its constructor, so it is not null until something sets it to null.
            get { return state.GetCollisionMethodArgs(); }
            set { state.SetCollisionMethodArgs(value); }
        }

        /// <summary>
        /// Gets or sets the CollisionMethod delegate object.
        /// </summary>
        public CollisionMethod CollisionMethods
        {
            get { return state.GetCollisionMethods(); }
            set { state.SetCollisionMethods(value); }
        }

        /// <summary>
        /// Gets or sets the SimulateMethodArgs object.
        /// </summary>
        public SimulateMethodArgs TransformMethodArgs
        {
            get { return state.GetTransformMethodArgs(); }
            set { state.SetTransformMethodArgs(value); }
        }

        /// <summary>
        /// Gets or sets the SimulateMethod delegate object.
        /// </summary>
        public SimulateMethod TransformMethods
        {
            get { return state.GetTransformMethods(); }
            set { state.SetTransformMethods(value); }
        }

        /// <summary>
        /// Gets or sets the TransformMethods work enabled or disabled.
        /// </summary>
        public bool EnableTransform
        {
            // The enable flags are plain public fields on the state, read and written with no
            // setter logic. All four start as true.
            get { return state.transformEnabled; }
            set { state.transformEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the SimulateMethodArgs object.
        /// </summary>
        public SimulateMethodArgs PostTransformMethodArgs
        {
            get { return state.GetPostTransformMethodArgs(); }
            set { state.SetPostTransformMethodArgs(value); }
        }

        /// <summary>
        /// Gets or sets the SimulateMethod delegate object.
        /// </summary>
        public SimulateMethod PostTransformMethods
        {
            get { return state.GetPostTransformMethods(); }
            set { state.SetPostTransformMethods(value); }
        }

        /// <summary>
        /// Gets or sets the PostTransformMethods work enabled or disabled.
        /// </summary>
        public bool EnablePostTransform
        {
            get { return state.postTransformEnabled; }
            set { state.postTransformEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the DrawMethodArgs object.
        /// </summary>
        public DrawMethodArgs DrawMethodArgs
        {
            get { return state.GetDrawMethodArgs(); }
            set { state.SetDrawMethodArgs(value); }
        }

        /// <summary>
        /// Gets or sets the DrawMethod delegate object.
        /// </summary>
        public DrawMethod DrawMethods
        {
            get { return state.GetDrawMethods(); }
            set { state.SetDrawMethods(value); }
        }

        /// <summary>
        /// Gets or sets the DrawMethods work enabled or disabled.
        /// </summary>
        public bool EnableDraw
        {
            get { return state.drawEnabled; }
            set { state.drawEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the DrawMethodArgs object.
        /// </summary>
        public DrawMethodArgs PostDrawMethodArgs
        {
            get { return state.GetPostDrawMethodArgs(); }
            set { state.SetPostDrawMethodArgs(value); }
        }

        /// <summary>
        /// Gets or sets the DrawMethod delegate object.
        /// </summary>
        public DrawMethod PostDrawMethods
        {
            get { return state.GetPostDrawMethods(); }
            set { state.SetPostDrawMethods(value); }
        }

        /// <summary>
        /// Gets or sets the PostDrawMethods work enabled or disabled.
        /// </summary>
        public bool EnablePostDraw
        {
            get { return state.postDrawEnabled; }
            set { state.postDrawEnabled = value; }
        }
        
        /// <summary>
        /// Gets or sets the SimulationUserMethod delegate object.
        /// </summary>
        public UserMethod UserSimulationMethods
        {
            get { return state.GetUserSimulationMethods(); }
            set { state.SetUserSimulationMethods(value); }
        }

        /// <summary>
        /// Gets or sets the DrawUserMethod delegate object.
        /// </summary>
        public UserMethod UserDrawMethods
        {
            get { return state.GetUserDrawMethods(); }
            set { state.SetUserDrawMethods(value); }
        }

        /// <summary>
        /// Performs the SimulationUserMethod.
        /// </summary>
        /// <param name="userMethodName">The user method name what is wanted to be performed.</param>
        /// <param name="trimName">The name trimming option passed to the invocation.</param>
        /// <param name="userMethodArgs">The UserMethodArgs object sent to the performed method.</param>
        public void UserSimulationMethodInvoke(string userMethodName, bool trimName, UserMethodArgs userMethodArgs)
        {
            // The name and the trim option are passed on unchanged; the state decides how the name
            // is matched.
            state.InvokeUserSimulationMethod(userMethodName, trimName, userMethodArgs);
        }

        /// <summary>
        /// Performs the DrawUserMethod.
        /// </summary>
        /// <param name="userMethodName">The user method name what is wanted to be performed.</param>
        /// <param name="trimName">The name trimming option passed to the invocation.</param>
        /// <param name="userMethodArgs">The UserMethodArgs object sent to the performed method.</param>
        public void UserDrawMethodInvoke(string userMethodName, bool trimName, UserMethodArgs userMethodArgs)
        {
            state.InvokeUserDrawMethod(userMethodName, trimName, userMethodArgs);
        }

        /// <summary>
        /// Rebinding changes what every later member call reads and writes, and anyone already
        /// holding this wrapper sees the new state.
        /// </summary>
        internal void SetState(Core.ControllerState2 core)
        {
            state = core;
        }
    }
}
