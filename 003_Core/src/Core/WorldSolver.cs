/*
 * Keeps public fields for two bodies, two quaternion constraints, numeric limits such as friction,
 * restitution, damping, scale and threshold, and a set of on/off flags, next to private working
 * values. The constructor builds two delegate tables with the same size and the same four slot
 * constants. Each slot holds a step delegate that takes a time value and a condition delegate that
 * takes a time value and returns a bool. Only after both tables are filled does it call ciq.
 */
namespace Core
{
    internal sealed partial class WorldSolver 
    {
        public ObjectData PrimaryBody;

        public ObjectData SecondaryBody;

        private ObjectData auxBodyA;
        private ObjectData auxBodyB;
        private ObjectData auxBodyC;
        private ObjectData auxBodyD;


        public QuaternionData PrimaryConstraint;

        public QuaternionData SecondaryConstraint;

        public StepCallback[] StepCallbacks;

        public ConditionCallback[] ConditionCallbacks;

        private bool internalFlag;

        private Matrix3x3 workMatrix;

        public float MinValue;

        public float MaxValue;

        public float Scale;

        public bool IsSleeping;

        public bool IsEnabled;

        public bool IsLocked;

        private bool pendingFlag;
        private int stepCount;
        private float workValueA;
        private float workValueB;

        public float Friction;

        public float Restitution;

        public float Damping;

        public bool UseContinuous;

        public bool UseFixedStep;

        private float factorA;
        private float factorB;
        private float factorC;
        private float factorD;
        private float factorE;
        private float factorF;

        public bool EnableGravity;

        public bool EnableCollision;

        public bool EnableSleep;

        public bool EnableDebug;

        public float Threshold;

        public bool IsPaused;

        private float tempX;
        private float tempY;
        private float tempZ;


        private ForceCallback forceCallback;

        public WorldSolver(NamedRoot engine, PhysicsWorld scene)
        {
            // The table is sized by Defaults.bfg and filled only at slots bfc, bfd, bfe and bff.
            // Each of those must be less than bfg, or the store throws IndexOutOfRangeException.
            // Any other slot stays null, so code indexing the table has to allow for null.
            this.StepCallbacks = new StepCallback[Defaults.bfg];
            this.StepCallbacks[Defaults.bfc] = new StepCallback(this.buj);
            this.StepCallbacks[Defaults.bfd] = new StepCallback(this.buk);
            this.StepCallbacks[Defaults.bfe] = new StepCallback(this.bul);
            this.StepCallbacks[Defaults.bff] = new StepCallback(this.bum);

            // Built with the same size and slot constants as StepCallbacks, so each filled slot
            // index reaches one step delegate and one condition delegate.
            this.ConditionCallbacks = new ConditionCallback[Defaults.bfg];
            this.ConditionCallbacks[Defaults.bfc] = new ConditionCallback(this.cis);
            this.ConditionCallbacks[Defaults.bfd] = new ConditionCallback(this.cit);
            this.ConditionCallbacks[Defaults.bfe] = new ConditionCallback(this.ciu);
            this.ConditionCallbacks[Defaults.bff] = new ConditionCallback(this.civ);

            // ciq runs only once both tables are complete.
            this.ciq();
        }

        public delegate void StepCallback(double time);

        public delegate bool ConditionCallback(double time);

        /// <summary>
        /// All four floats are passed by reference, so the callee can change the caller's values in
        /// place.
        /// </summary>
        private delegate void ForceCallback(double time, ref float x, ref float y, ref float z, ref float w);
    }
}
