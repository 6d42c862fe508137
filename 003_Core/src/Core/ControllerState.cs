/*
 * Holds a controller's fields for motion, mass, damping, sleeping, blending, timing and stepping.
 * Construction builds two delegate tables of Defaults.SlotCount entries each: UpdateHandlers,
 * whose entries take a time and return nothing, and TestHandlers, whose entries take a time and
 * return a bool. Slots Slot0 to Slot3 of both tables are bound to this instance's methods before
 * Initialize runs.
 */
using OpenTK;

namespace Core
{
	internal sealed partial class ControllerState
	{
		//
		// internal: delegate
		//
		public delegate void UpdateHandler( double time );
		/// <summary>
		/// Same time argument as UpdateHandler, but returns a bool, so a test can answer yes or no
		/// for a given time.
		/// </summary>
		public delegate bool TestHandler( double time );

		//
		// internal
		//

		public ObjectData PrimaryObject;
		public ObjectData SecondaryObject;
		public ControllerState.UpdateHandler[] UpdateHandlers;
		public ControllerState.TestHandler[] TestHandlers;

		//
		// private
		//

		private ObjectData objectA;
		private ObjectData objectB;
		private ObjectData objectC;
		private ObjectData objectD;

		public FloatVector3 Velocity;
		public FloatVector3 Acceleration;
		private FloatVector3 angularVelocity;
		private double elapsedTime;
		private FloatVector3 linearImpulse;
		private FloatVector3 angularImpulse;

		private Matrix3x3 inertia;
		private Matrix3x3 inverseInertia;
		private bool hasInertia;
		private Matrix3x3 orientation;

		//
		// internal: constructor
		//
		public ControllerState( NamedRoot root, PhysicsWorld world )
		{
			// Any slot not bound below stays null, so code that invokes a slot by index must not
			// assume every entry is set.
			UpdateHandlers = new ControllerState.UpdateHandler[Defaults.SlotCount];
			UpdateHandlers[Defaults.Slot0] = new ControllerState.UpdateHandler( UpdateFirst );
			UpdateHandlers[Defaults.Slot1] = new ControllerState.UpdateHandler( UpdateSecond );
			UpdateHandlers[Defaults.Slot2] = new ControllerState.UpdateHandler( UpdateThird );
			UpdateHandlers[Defaults.Slot3] = new ControllerState.UpdateHandler( UpdateFourth );

			// The test table mirrors the update table slot for slot, so the same slot index gives
			// the First, Second, Third or Fourth pair.
			TestHandlers = new ControllerState.TestHandler[Defaults.SlotCount];
			TestHandlers[Defaults.Slot0] = new ControllerState.TestHandler( TestFirst );
			TestHandlers[Defaults.Slot1] = new ControllerState.TestHandler( TestSecond );
			TestHandlers[Defaults.Slot2] = new ControllerState.TestHandler( TestThird );
			TestHandlers[Defaults.Slot3] = new ControllerState.TestHandler( TestFourth );

			// Called last, so both handler tables are fully filled by the time Initialize runs.
			Initialize();
		}

		//
		// internal
		//

		public float Mass;
		public float Friction;
		public float Restitution;
		private bool hasMass;
		public float MaxSpeed;
		public float MinSpeed;

		public bool IsEnabled;
		private float linearDamping;
		private float angularDamping;
		private float linearThreshold;
		private float angularThreshold;
		private float sleepTime;
		private float wakeTime;
		public bool IsStatic;
		public bool IsKinematic;
		public bool IsSleeping;
		public bool IsTrigger;
		public bool IsSensor;
		public float Damping;
		public bool IsFixed;
		private float blendFactor;
		private float blendMin;
		private float blendMax;
		public bool IsAwake;
		public bool IsVisible;
		public float Tolerance;
		public bool IsCollidable;
		public bool IsRaycastable;

		private double lastTime;
		private double deltaTime;
		private float timeScale;
		private float timeOffset;
		public float StepHeight;
		public float StepDepth;
		public float StepWidth;
	}
}
