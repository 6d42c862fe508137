/*
 * Declares the pooled data holders and the pools that recycle them. VertexData and DispatchItem
 * are scene objects that bundle per-vertex and per-triangle data. SurfaceFrame derives a normal
 * and a distance from three vertices. PoolRegistry builds a set of stack-backed pools in one
 * place. ReferencePool recycles ItemList instances, while ItemPool recycles single objects. Both
 * pools hand out the top of a FixedStack and push objects back on return.
 */
namespace Core
{
    /// <summary>
    /// Holds per-vertex data as public fields that callers write directly; only the manager
    /// reference is private, and it is set once in the constructor.
    /// </summary>
    internal sealed class VertexData : SceneObject
    {
        private RegionOptions _heightmapManager;

        public FloatVector3 Translation;
        public FloatVector3 Scaling;
        public TextureCoord TextureInfo;
        public Timing Settings;

        #region Class constructors
        public VertexData(NamedRoot debugLog, PhysicsWorld debugTimer, ObjectBinding poolManager, RegionOptions heightmapManager)
            : base(debugLog, debugTimer, poolManager)
        {

            this._heightmapManager = heightmapManager;
            // Runs after _heightmapManager is assigned, so anything this call reads from the field
            // is already set.
            __n4bf5122f344554c53bde2ebb();
        }
        #endregion
    }

    /// <summary>
    /// Groups three corner entries per item: Indices, Bodies, Elements and Textures are parallel
    /// arrays, and slot i of each refers to the same corner.
    /// </summary>
    internal sealed class DispatchItem : SceneObject
    {
        private RegionOptions _heightmapManager;

        public int[] Indices;
        public VertexData[] Bodies;
        public EdgeData[] Elements;
        public TextureCoord[] Textures;
        public SurfaceFrame Frame;

        #region Class constructors
        public DispatchItem(NamedRoot debugLog, PhysicsWorld debugTimer, ObjectBinding poolManager, RegionOptions heightmapManager)
            : base(debugLog, debugTimer, poolManager)
        {
            this._heightmapManager = heightmapManager;

            // All four arrays have a fixed length of three and are allocated here, so callers fill
            // slots rather than resize.
            this.Indices = new int[3];
            this.Bodies = new VertexData[3];
            this.Elements = new EdgeData[3];
            this.Textures = new TextureCoord[3];

            __n4bf5122f344554c53bde2ebb();
        }
        #endregion
    }

    internal sealed class DpPool : ItemListBase<ObjectData> { };
    internal sealed class SecondaryDpPool : ItemListBase<ObjectData> { };

    /// <summary>
    /// Adds nothing to the base map; the capacity constructor only forwards its argument.
    /// </summary>
    internal sealed class AfMap : OrderedHashMap<CompositeObject, CompositeObject>
    {
        public AfMap()
        {
        }

        public AfMap(int capacity)
            : base(capacity)
        {
        }
    };


    internal struct SurfaceFrame
    {
        public FloatVector3 Normal;
        public double Distance;

        /// <summary>
        /// Computes the frame from the three vertices in order. Swapping v1 and v2 changes the
        /// inputs to the first pc call, so the result can differ.
        /// </summary>
        public SurfaceFrame(ref FloatVector3 v0, ref FloatVector3 v1, ref FloatVector3 v2)
        {
            FloatVector3 edge1, edge2;
            FloatVector3 normal;

            // Every local is assigned before it is passed by ref, because C# requires definite
            // assignment of ref arguments.
            normal.X = normal.Y = normal.Z = Defaults.bch;
            edge1.X = edge1.Y = edge1.Z = Defaults.bch;
            edge2.X = edge2.Y = edge2.Z = Defaults.bch;

            double distance = Defaults.ayg;

            FloatVector3.pb(ref v1, ref v0, ref edge1);
            FloatVector3.pb(ref v2, ref v0, ref edge2);
            FloatVector3.pc(ref edge1, ref edge2, ref normal);
            normal.cfq();
            FloatVector3.pc(ref normal, ref v0, ref distance);
            // The sign is flipped after the pc call on normal and v0; the stored Distance is that
            // negated value.
            distance = -distance;

            Normal = normal;
            Distance = distance;
        }
    }

    /// <summary>
    /// Creates every pool empty. The one-argument constructors push nothing, so each first Take on
    /// a ReferencePool builds a new list, and each first Take on an ItemPool returns default.
    /// </summary>
    internal sealed class PoolRegistry
    {

        public ReferencePool<int> IntPool;
        public ReferencePool<double> DoublePool;
        public ReferencePool<TextureCoord> MeshPool;
        public ReferencePool<FloatVector3> VectorPool;
        public ReferencePool<EdgeData> ElementPool;
        public ReferencePool<GroupMember> BodyPool;
        public ReferencePool<ObjectData> DpPool;

        public ItemPool<CompositeObject> AfPool;
        public ItemPool<ObjectData> DpValuePool;
        public ItemPool<RigidGroupObject> AaPool;
        public ItemPool<GroupInfo> AlPool;
        public ItemPool<SpatialNode2> NodePool;
        public ItemPool<SpatialItem> CxPool;
        public ItemPool<RawMesh> DtPool;
        public ItemPool<Simulation> DqPool;
        public ItemPool<BrPoolItem> BrPool;

        public PoolRegistry()
        {
            int initialSize = Defaults.bfs;
            #region Pool
            //Pools
            this.IntPool = new ReferencePool<int>(initialSize);
            this.DoublePool = new ReferencePool<double>(initialSize);
            this.MeshPool = new ReferencePool<TextureCoord>(initialSize);
            this.VectorPool = new ReferencePool<FloatVector3>(initialSize);
            this.ElementPool = new ReferencePool<EdgeData>(initialSize);
            this.BodyPool = new ReferencePool<GroupMember>(initialSize);
            this.DpPool = new ReferencePool<ObjectData>(initialSize);
            #endregion

            #region Stack
            //Stacks
            initialSize = Defaults.bgk;
            // The item pools use the Defaults.bgk size, while the reference pools above use
            // Defaults.bfs.
            this.AfPool = new ItemPool<CompositeObject>(initialSize);
            this.DpValuePool = new ItemPool<ObjectData>(initialSize);
            this.AaPool = new ItemPool<RigidGroupObject>(initialSize);
            this.AlPool = new ItemPool<GroupInfo>(initialSize);
            this.NodePool = new ItemPool<SpatialNode2>(initialSize);
            this.CxPool = new ItemPool<SpatialItem>(initialSize);
            this.DtPool = new ItemPool<RawMesh>(initialSize);
            this.DqPool = new ItemPool<Simulation>(initialSize);
            this.BrPool = new ItemPool<BrPoolItem>(initialSize);
            #endregion
        }
    }

    internal sealed class ItemPool<A>
    {
        private FixedStack<A> _m_theStack;

        #region Class constructors
        public ItemPool(int initialSize)
        {
            this._m_theStack = new FixedStack<A>(initialSize);
        }
        public ItemPool(int initialSize, int numObjects)
        {
            this._m_theStack = new FixedStack<A>(initialSize);
            for (int i = 0; i < numObjects; i++)
            {
                // Activator.CreateInstance<A> needs a public parameterless constructor on A and
                // throws otherwise. When numObjects is zero or negative, nothing is pushed.
                this._m_theStack.chf(System.Activator.CreateInstance<A>());
            }
        }
        #endregion

        public A Take()
        {
            // Unlike ReferencePool.Take, this never creates an instance: when the stack reports
            // Defaults.bfc, the caller gets default(A), which is null for reference types.
            if (this._m_theStack.apk() == Defaults.bfc)
            {
                return default(A);
            }
            return this._m_theStack.chd();
        }
        public void Return(A a)
        {
            // Pushes only when apk(a) reports false, so an object for which apk returns true is
            // not pushed again.
            if (this._m_theStack.apk(a) == false)
            {
                this._m_theStack.chf(a);
            }
        }
        public void Store(A a)
        {
            // Skips the apk check and pushes unconditionally.
            this._m_theStack.chf(a);
        }
        public void ReturnHandle(ItemList<A> a)
        {
            this._m_theStack.apk(a);
        }
        public void ReturnRange(A[] a)
        {
            this._m_theStack.apk(a);
        }
    }


    /// <summary>
    /// A pool of item lists.
    /// </summary>
    internal sealed class ReferencePool<A>
    {
        /// <summary>
        /// Stores whole lists, so a Take followed by a Return reuses the list object itself.
        /// </summary>
        private FixedStack<ItemList<A>> pool;

        #region Class constructors
        public ReferencePool(int initialSize)
        {
            this.pool = new FixedStack<ItemList<A>>(initialSize);
        }
        public ReferencePool(int initialSize, int numObjects)
        {
            this.pool = new FixedStack<ItemList<A>>(initialSize);
            for (int i = 0; i < numObjects; i++)
            {
                this.pool.chf(System.Activator.CreateInstance<ItemList<A>>());
            }
        }
        #endregion

        #region Class methods
        /// <summary>
        /// Fetches an item from the pool, or make a new if Pool was empty.
        /// </summary>
        /// <returns>The object.</returns>
        public ItemList<A> Take()
        {
            if (this.pool.apk() == Defaults.bfc)
            {
                // An empty pool never blocks or returns null here; it allocates a fresh list
                // instead.
                return new ItemList<A>();
            }
            return this.pool.chd();
        }

        /// <summary>
        /// Adds object to the end of Pool.
        /// The object is cleared before it is added.
        /// </summary>
        /// <param name="item">The object to add.</param>
        public void Return(ItemList<A> item)
        {
            if (this.pool.apk(item) == false)
            {
                item.chh();
                this.pool.chf(item);
            }
        }
        public void Store(ItemList<A> item)
        {
            // Clears the list like Return does, but pushes it without the apk check.
            item.chh();
            this.pool.chf(item);
        }
        #endregion
    }
}
