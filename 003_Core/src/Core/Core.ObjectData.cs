/*
 * Defines a scene object with a large set of public fields, a simulation record and a pool type.
 * The three-argument ObjectData constructor passes this instance to each helper object it creates,
 * leaves BodyCore, StateData and Contacts null, and takes Material and Motion from static factory
 * calls. It also creates empty pools and contact lists, and makes one more call last. Simulation
 * fills its time, counts and gravity from Defaults and sizes its collections with one shared
 * capacity. BodyPool is a BrPoolItem list with an optional initial capacity.
 */
namespace Core
{
#pragma warning disable 0169

	internal sealed partial class ObjectData : SceneObject
	{
		public ObjectData Parent2;
		public ObjectData OtherParent;
		public ca Shape;
		public int Id;
		public string Name;
		public object UserData;
		public PhysicsBodyCore BodyCore;
		public ObjectState StateData;
		public MaterialData Material;
		public Emitter ObjectEmitter;
		public bx Slot1;
		public bx Slot2;
		public bx Slot3;
		public bx Slot4;
		public BoundsSet Motion;
		public cz Zone1;
		public cz Zone2;
		public Mover ObjectMover;
		public Simulation ObjectSimulation;
		public BodyPool ObjectPool;
		public ew Extra;
		public ContactList ContactList1;
		public ContactList ContactList2;
		public FloatVector3 Point1;
		public FloatVector3 Point2;
		public FloatVector3 Point3;
		public FloatVector3 Anchor;
		public int Layer;
		public int Counter1;
		public int Counter2;
		public int Counter3;
		public bool IsActive;
		public bool Flag1;
		public bool IsSleeping;
		public bool Flag2;
		public bool Flag3;
		public bool Flag4;
		public bool Flag5;
		public bool Flag6;
		public bool Flag7;
		public bool Flag8;
		public bool Flag9;
		public bool Flag10;
		public bool Flag11;
		public FloatVector3 Point4;
		public float Scalar1;
		public float Scalar2;
		public float Scalar3;
		public bool Flag12;
		public float Scalar4;
		public bool Flag13;
		public bool Flag14;
		public bool Flag15;
		public ObjectData Linked;
		public bool Flag16;

		private double cachedValue;
		public float Mass;
		public float Density;
		public float Scalar5;
		public float Scalar6;
		public float Scalar7;
		public float Scalar8;
		public float Scalar9;
		public float Scalar10;
		public float Scalar11;
		public float Scalar12;
		public float Scalar13;

		public bool Flag17;
		public bool Flag18;
		public bool Flag19;
		public bool Flag20;

		public float Scalar14;
		public float Scalar15;
		public float Scalar16;
		public float Scalar17;
		public float Scalar18;
		public float Scalar19;

		public float Scalar20;
		public float Scalar21;

		public int Counter4;
		public int Counter5;
		public int Counter6;
		public int Counter7;

		public bool Flag21;
		public bool Flag22;

		public ControllerSet Joints;
		public ControllerState2 Contacts;

		// Constructor
		public ObjectData(string name) : base(name) { }
		/// <summary>
		/// The base constructor runs first, so the base part is ready before any helper receives
		/// this instance; the one-argument constructor above builds none of these helpers and
		/// leaves those fields null.
		/// </summary>
		public ObjectData(NamedRoot root, PhysicsWorld world, ObjectBinding binding) : base(root, world, binding)
		{
			Shape = new ca(this);
			ObjectEmitter = new Emitter(this);
			Slot1 = new bx(this);
			Slot2 = new bx(this);
			Slot3 = new bx(this);
			Slot4 = new bx(this);
			Zone1 = new cz(this);
			Zone2 = new cz(this);
			ObjectMover = new Mover(this);

			// These start null here, so code that reaches them after construction must check for
			// null or assign them first.
			BodyCore = null;
			StateData = null;
			Material = MaterialData.byl();
			Motion = BoundsSet.ow();

			ObjectPool = new BodyPool();
			Extra = new ew();
			ContactList1 = new ContactList();
			ContactList2 = new ContactList();

			Joints = new ControllerSet(this);
			Contacts = null;

			// Called after every field above is assigned, so it runs on a fully populated object.
			__n4bf5122f344554c53bde2ebb();
		}
	}

	internal sealed partial class Simulation
	{
		public PhysicsWorld Owner;
		public double Time;
		public int Count;
		public int Capacity;
		public FloatVector3 Gravity;
		public bool IsPaused;

		public ComponentRegistry raycasIteration;

		private OrderedHashMap<long, BrPoolItem> clsRelationOfObjectWithCollideObject;

		private AfMap clsRelationToManageClustersAndNodes;

		private BodyPool logicCollideWithDeleteList;
		private BodyPool logicCallBackListSureltyIsDifferent;

		public Callback Solver;

		// Constructor
		public Simulation()
		{
			this.Owner = null;
			// Count and Capacity get the same value; Gravity takes one value on X and Z and
			// another on Y.
			this.Time = Defaults.ayg;
			this.Count = this.Capacity = Defaults.bfc;
			this.Gravity.X = this.Gravity.Z = Defaults.bch;
			this.Gravity.Y = Defaults.beb;
			// One capacity value sizes the registry, both maps and both pools alike.
			int funnyCarrot = Defaults.bgi;
			raycasIteration = new ComponentRegistry(funnyCarrot);
			clsRelationOfObjectWithCollideObject = new OrderedHashMap<long, BrPoolItem>(funnyCarrot);
			clsRelationToManageClustersAndNodes = new AfMap(funnyCarrot);
			logicCollideWithDeleteList = new BodyPool(funnyCarrot);
			logicCallBackListSureltyIsDifferent = new BodyPool(funnyCarrot);
			// Solver is a Callback built from bpf.
			Solver = new Callback(bpf);
		}
	}

	/// <summary>
	/// Each constructor forwards to the matching ItemList constructor; the two static helpers are
	/// created once for the type, not once per pool.
	/// </summary>
	internal sealed class BodyPool : ItemList<BrPoolItem>
	{
		public BodyPool() : base() { }
		public BodyPool(int funnyCarrot) : base(funnyCarrot) { }

		private static ek helperA = new ek();
		private static ej helperB = new ej();
	}

#pragma warning restore 0169
}
