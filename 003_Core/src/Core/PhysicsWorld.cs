namespace Core
{
    /// <summary>
    /// Contains the physics world implementation.
    /// </summary>
    internal sealed partial class PhysicsWorld : SceneObject
    {
        public SceneCore Renderer;

        public InputHandler Input;

        public WorkerPool Options;

        public OrderedHashMap<ObjectData, ObjectData> Bodies;

        public ContactList PreStepQueue;

        public ContactList PostStepQueue;

        public ContactList ContactQueue;

        public ContactList RemovalQueue;

        public ItemList<Joint> Joints;

        public ItemList<CompositeObject> Vertices;

        public ItemList<Contact> Contacts;

        public Shape2 Shape;

        public ItemList<ObjectData> ActiveBodies;

        public ItemList<ObjectData> SleepingBodies;

        public ItemList<ObjectData> StaticBodies;

        public ItemList<ObjectData> KinematicBodies;

        public ItemList<FloatVector3> Points;

        private ContactList pendingContacts;

        private ContactList resolvedContacts;

        private OrderedHashMap<ObjectData, ObjectData> sortedBodies;

        private OrderedHashMap<CompositeObject, CompositeObject> sortedComposites;

        public Clock Clock;

        /// <summary>
        /// Represents the <see cref="WaterSimulator"/> instance that works
        /// on this <see cref="PhysicsWorld"/>.
        /// </summary>
        public WaterSimulator Simulator;

        public FloatVector3 Gravity;

        public float TimeScale;

        public float MaxTimeStep;

        public float Friction;

        private double accumulatedTime;

        private int firstIndex;

        private double stepTime;

        private double refreshTime;

        private int secondIndex;

        private double updateInterval;

        public double TotalTime;

        public double FrameTime;

        private double updateTime;

        private int thirdIndex;

        private double forceTime;

        private double forceInterval;

        private int fourthIndex;

        private double cullTime;

        public double Energy;

        public double Momentum;

        private int componentCount;

        private int initialId;

        private int lastPairId;

        /// <summary>
        /// Represents the event used for waiting during step.
        /// </summary>
        private System.Threading.ManualResetEvent stepEvent;

        /// <summary>
        /// Represents the event used for waiting a specified time.
        /// </summary>
        private System.Threading.ManualResetEvent waitEvent;

        private Timer timer;

        /// <summary>
        /// Creates a new physics world.
        /// </summary>
        /// <param name="root">The root object this world is created 
        /// within.</param>
        /// <param name="binding">The binding object this world is created within.
        /// </param>
        public PhysicsWorld(NamedRoot root, ObjectBinding binding) : base(root, null, binding)
        {
            // The order of construction matters. Renderer, Input and Simulator get this instance
            // before it is fully built, and Initialize runs last, after every collection and the
            // Simulator exist.
            Renderer = new SceneCore(root, this);
            Input = new InputHandler(this);
            Options = new WorkerPool();
            Bodies = new OrderedHashMap<ObjectData, ObjectData>();
            PreStepQueue = new ContactList();
            PostStepQueue = new ContactList();
            ContactQueue = new ContactList();
            RemovalQueue = new ContactList();
            Joints = new ItemList<Joint>();
            Vertices = new ItemList<CompositeObject>();
            Contacts = new ItemList<Contact>();
            // Shape has no value until it is assigned later. Code that reads it before that point
            // must handle null.
            Shape = null;
            ActiveBodies = new ItemList<ObjectData>();
            SleepingBodies = new ItemList<ObjectData>();
            StaticBodies = new ItemList<ObjectData>();
            KinematicBodies = new ItemList<ObjectData>();
            Points = new ItemList<FloatVector3>();
            pendingContacts = new ContactList();
            resolvedContacts = new ContactList();
            sortedBodies = new OrderedHashMap<ObjectData, ObjectData>();
            sortedComposites = new OrderedHashMap<CompositeObject, CompositeObject>();
            Clock = new Clock();
            Simulator = new WaterSimulator(this);
            timer = new Timer();
            Initialize();
        }
    }

    /// <summary>
    /// Describes a water body collection.
    /// </summary>
    internal sealed class WaterBodyCollection : ItemListBase<ObjectData>
    {
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public WaterBodyCollection() : base()
        {
        }
    }

    /// <summary>
    /// Represents a <see cref="FloatVector3"/> object and is <see cref="bool"/>ean object
    /// tagged.
    /// </summary>
    internal sealed class ContactState
    {
        /// <summary>
        /// Represents the <see cref="FloatVector3"/> object to be tagged.
        /// </summary>
        public FloatVector3 State;

        /// <summary>
        /// Represents the tag.
        /// </summary>
        public bool IsDirty;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public ContactState()
        {
        }

        /// <summary>
        /// Creates a new instance and sets the initial field values.
        /// </summary>
        /// <param name="state">The <see cref="FloatVector3"/> object to be tagged.</param>
        public ContactState(ref FloatVector3 state)
        {
            // FloatVector3 is copied in by value here, so later changes to the caller's vector do
            // not reach State.
            State = state;
            IsDirty = false;
        }
    }

    /// <summary>
    /// Provides the water computations.
    /// </summary>
    internal sealed partial class WaterSimulator
    {

        /// <summary>
        /// Represents the <see cref="PhysicsWorld"/> instance this simulator 
        /// works on.
        /// </summary>
        private PhysicsWorld world;

        /// <summary>
        /// Represents the step handlers.
        /// </summary>
        private StepHandler[] stepHandlers;

        /// <summary>
        /// Represents the force handlers.
        /// </summary>
        private ForceHandler[] forceHandlers;

        private int offsetCount;

        private System.Random random;

        private int[] bodyIds;

        private double[] forces;

        private int bodyIdCapacity;

        /// <summary>
        /// Creates a new instance of this class by using the <see cref="PhysicsWorld"/>
        /// object it works on.
        /// </summary>
        /// <param name="world">The <see cref="PhysicsWorld"/> object this 
        /// simulator works on.</param>
        public WaterSimulator(PhysicsWorld world)
        {
            this.world = world;

            // The step table is indexed by the Constants case values, so the array length must be
            // at least one more than the largest case used. Case18 is never assigned here and
            // stays null.
            stepHandlers = new StepHandler[Constants.CaseCount];
            stepHandlers[Constants.Case00] = Handler06;
            stepHandlers[Constants.Case01] = Handler07;
            stepHandlers[Constants.Case02] = Handler08;
            stepHandlers[Constants.Case03] = Handler09;
            stepHandlers[Constants.Case04] = Handler10;
            stepHandlers[Constants.Case05] = Handler11;
            stepHandlers[Constants.Case06] = Handler12;
            stepHandlers[Constants.Case07] = Handler13;
            stepHandlers[Constants.Case08] = Handler14;
            stepHandlers[Constants.Case09] = Handler15;
            stepHandlers[Constants.Case10] = Handler16;
            stepHandlers[Constants.Case11] = Handler17;
            stepHandlers[Constants.Case12] = Handler18;
            stepHandlers[Constants.Case13] = Handler19;
            stepHandlers[Constants.Case14] = Handler20;
            stepHandlers[Constants.Case15] = Handler21;
            stepHandlers[Constants.Case16] = Handler22;
            stepHandlers[Constants.Case17] = Handler01;
            stepHandlers[Constants.Case19] = Handler23;
            stepHandlers[Constants.Case20] = Handler24;
            stepHandlers[Constants.Case21] = Handler25;
            stepHandlers[Constants.Case22] = Handler02;
            stepHandlers[Constants.Case23] = Handler03;
            stepHandlers[Constants.Case24] = Handler04;
            stepHandlers[Constants.Case25] = Handler05;

            // The force table has its own order, unlike the step table: Case04 to Case06, Case18
            // and Case25 all share Handler20. Case19 to Case21 hold null, so any caller must check
            // for null before it invokes an entry.
            forceHandlers = new ForceHandler[Constants.CaseCount];
            forceHandlers[Constants.Case00] = Handler03;
            forceHandlers[Constants.Case01] = Handler04;
            forceHandlers[Constants.Case02] = Handler05;
            forceHandlers[Constants.Case03] = Handler06;
            forceHandlers[Constants.Case04] = Handler20;
            forceHandlers[Constants.Case05] = Handler20;
            forceHandlers[Constants.Case06] = Handler20;
            forceHandlers[Constants.Case07] = Handler07;
            forceHandlers[Constants.Case08] = Handler08;
            forceHandlers[Constants.Case09] = Handler09;
            forceHandlers[Constants.Case10] = Handler10;
            forceHandlers[Constants.Case11] = Handler11;
            forceHandlers[Constants.Case12] = Handler12;
            forceHandlers[Constants.Case13] = Handler13;
            forceHandlers[Constants.Case14] = Handler14;
            forceHandlers[Constants.Case15] = Handler15;
            forceHandlers[Constants.Case16] = Handler16;
            forceHandlers[Constants.Case17] = Handler02;
            forceHandlers[Constants.Case18] = Handler20;
            forceHandlers[Constants.Case19] = null;
            forceHandlers[Constants.Case20] = null;
            forceHandlers[Constants.Case21] = null;
            forceHandlers[Constants.Case22] = Handler17;
            forceHandlers[Constants.Case23] = Handler18;
            forceHandlers[Constants.Case24] = Handler19;
            forceHandlers[Constants.Case25] = Handler20;

            // Starts from the same value as bodyIdCapacity, and both depend only on
            // Defaults.BufferSize.
            offsetCount = Defaults.BufferSize;
            random = new System.Random();
            // Both arrays are sized by Defaults.MaxBodies, so the body id at an index and the
            // force at the same index stay paired.
            bodyIds = new int[Defaults.MaxBodies];
            forces = new double[Defaults.MaxBodies];
            bodyIdCapacity = Defaults.BufferSize;
        }

        /// <summary>
        /// Represents a step handler.
        /// </summary>
        private delegate void StepHandler(ref float x, ref float y, ref float z, GroupInfo info);

        /// <summary>
        /// Represents a force handler.
        /// </summary>
        private delegate void ForceHandler(Emitter emitter, ref GroupState state, bool flag);

    }

    /// <summary>
    /// Contains the <see cref="PhysicsWorld"/> scene services.
    /// </summary>
    internal sealed class SceneHost : ObjectBinding
    {
        /// <summary>
        /// Represents the saved <see cref="PhysicsWorld"/> objects 
        /// for a possible reuse.
        /// </summary>
        private ItemPool<PhysicsWorld> worldPool;

        /// <summary>
        /// Creates a new scene host.
        /// </summary>
        public SceneHost(NamedRoot root, PhysicsWorld world) : base(root, world)
        {
            worldPool = new ItemPool<PhysicsWorld>(Defaults.PoolCapacity);
        }
    }

    /// <summary>
    /// Represents a Dictionary. This class cannot be inherited.
    /// </summary>
    internal sealed class HashMap<A, T1>
    {
        /// <summary>
        /// Determines whether two keys are either equal or not.
        /// </summary>
        private System.Collections.Generic.IEqualityComparer<A> keyComparer;

        /// <summary>
        /// Determines whether two values are either equal or not.
        /// </summary>
        private System.Collections.Generic.IEqualityComparer<T1> valueComparer;

        /// <summary>
        /// Represents indices to linked lists of elements that have the same
        /// hash value. Hash values as calculated by the hash function are 
        /// zero-based.
        /// </summary>
        private int[] buckets;

        /// <summary>
        /// Used to keep track of the next free element that could have been 
        /// obtained from a remove operation. The element at this index points
        /// to the next free element in sequence.
        /// </summary>
        private int freeList;

        /// <summary>
        /// Represents the number of free elements starting from the first free 
        /// element pointed by <see cref="freeList"/>.
        /// </summary>
        private int freeCount;

        /// <summary>
        /// Represents the number of elements that have been added to this 
        /// dictionary. It includes the free elements as well.
        /// </summary>
        private int usedCount;

        /// <summary>
        /// Represents the structures of this dictionary that holds the keys and
        /// values as well as a link to the next free element.
        /// </summary>
        private Entry<A, T1>[] entries;

        /// <summary>
        /// Initializes a new instance of the <see cref="HashMap{A, T1}"/> 
        /// class that is empty and has the default initial capacity.
        /// </summary>
        public HashMap()
        {
            keyComparer = System.Collections.Generic.EqualityComparer<A>.Default;
            valueComparer = System.Collections.Generic.EqualityComparer<T1>.Default;
            // The bucket and entry arrays always have the same length. Bucket slots store entry
            // index plus one, so 0 means an empty bucket, and the clear makes that explicit.
            buckets = new int[8];
            entries = new Entry<A, T1>[8];
            System.Array.Clear(buckets, 0, buckets.Length);
            usedCount = 0;
            freeCount = 0;
            freeList = 0;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HashMap{A, T1}"/> 
        /// class that is empty and has the given initial capacity.
        /// </summary>
        /// <param name="capacity">The initial number of entries that this dictionary 
        /// can contain.</param>
        public HashMap(int capacity)
        {
            keyComparer = System.Collections.Generic.EqualityComparer<A>.Default;
            valueComparer = System.Collections.Generic.EqualityComparer<T1>.Default;
            // A capacity of 0 gives empty arrays. Insert would then take hashCode % 0 and throw
            // DivideByZeroException, so callers must pass a capacity of at least 1.
            buckets = new int[capacity];
            entries = new Entry<A, T1>[capacity];
            System.Array.Clear(buckets, 0, buckets.Length);
            usedCount = 0;
            freeCount = 0;
            freeList = 0;
        }
        
        /// <summary>
        /// Reads the total active (not free) element count of this dictionary.
        /// </summary>
        public int Count
        {
            // usedCount counts every slot ever used, including slots freed by Remove, so the live
            // count is usedCount minus freeCount.
            get { return usedCount - freeCount; }
        }

        /// <summary>
        /// Gets the value with the given key, or sets the value for the given key
        /// and if the key is not found then adds a new element to this dictionary.
        /// When getting, returns the default value if the element with the given
        /// key is not found.
        /// </summary>
        /// <param name="key">Key of the value.</param>
        public T1 this[A key]
        {
            get
            {
                // A key that is missing and a key stored with the default value both return
                // default(T1). Use ContainsKey to tell the two apart.
                int index = IndexOf(key); // Find the element with the given key.
                if (index < 0)
                {
                    // Not found. Return the default value for the value type.
                    return default(T1);
                }
                return entries[index].Value; // Return the found element's value.
            }
            set
            {
                Insert(key, value);
            }
        }

        /// <summary>
        /// Clears all elements of this dictionary.
        /// </summary>
        public void Clear()
        {
            // Only the first usedCount entries can hold data, so clearing that range is enough.
            // freeList reset to 0 means the free chain is empty.
            if (usedCount > 0)
            {
                System.Array.Clear(buckets, 0, buckets.Length);
                System.Array.Clear(entries, 0, usedCount);
                usedCount = 0;
                freeCount = 0;
                freeList = 0;
            }
        }

        /// <summary>
        /// Gets the dictionary enumerator.
        /// </summary>
        /// <returns>The dictionary enumerator.</returns>
        public Enumerator GetEnumerator()
        {
            // The starting values match the Enumerator constructor. Index 0 means MoveNext scans
            // from the first slot.
            Enumerator enumerator = new Enumerator();
            enumerator.Map = this;
            enumerator.Index = 0;
            enumerator.Current.HashCode = 0;
            enumerator.Current.Next = 1;
            enumerator.Current.Key = default(A);
            enumerator.Current.Value = default(T1);
            return enumerator;
        }

        /// <summary>
        /// Adds a new element into this dictionary.
        /// </summary>
        /// <param name="key">Key of the element to be added.</param>
        /// <param name="value">Value of the element to be added.</param>
        /// <exception cref="System.OutOfMemoryException">If the memory allocation
        /// fails, this method throws this exception.</exception>
        public void Insert(A key, T1 value)
        {
            // If the given key is null, then return.
            if (key == null)
            {
                // A null key is ignored without any error, so an assignment through the indexer
                // with a null key has no effect.
                return;
            }
            System.Collections.Generic.IEqualityComparer<A> comparer = this.keyComparer;
            Entry<A, T1>[] currentEntries = this.entries;
            int[] currentBuckets = this.buckets;
            int index; // Structure index where the element will be added.
            // The sign bit is masked off so the modulo below is never negative. For example, a
            // hash of -5 becomes 0x7FFFFFFB.
            int hashCode = comparer.GetHashCode(key) & 0x7FFFFFFF; // Hash value of the key.
            int bucket = hashCode % currentBuckets.Length; // Bucket value of the hash value.
            // Find the element with the same key at the calculated bucket.
            for (int current = currentBuckets[bucket] - 1; current >= 0; current = currentEntries[current].Next - 1)
            {
                if (currentEntries[current].HashCode == hashCode &&
                    comparer.Equals(currentEntries[current].Key, key))
                {
                    // Found. Replace the value.
                    currentEntries[current].Value = value;
                    return;
                }
            }
            // Freed slots are reused first, taken from the head of the free chain. That chain also
            // uses index plus one, so freeList 3 means slot 2.
            if (freeCount > 0)
            {
                // Free element is available. Use it.
                index = freeList - 1;
                freeList = currentEntries[index].Next;
                freeCount--;
            }
            else
            {
                // The table grows only when no free slot exists and every slot is used. It
                // doubles, for example 8 to 16. Every entry is then rehashed, because bucket
                // positions depend on the array length.
                if (usedCount >= currentEntries.Length)
                {
                    // Insufficient space of the structures. Enlarge it.
                    bucket = usedCount << 1;
                    int[] newBuckets = new int[bucket];
                    Entry<A, T1>[] newEntries = new Entry<A, T1>[bucket];
                    System.Array.Clear(newBuckets, 0, newBuckets.Length);
                    System.Array.Copy(currentEntries, 0, newEntries, 0, usedCount);
                    for (int i = 0; i < usedCount; i++)
                    {
                        // Entries copied over are all live, since growth only happens when
                        // freeCount is 0, so none of them carries the -1 marker.
                        int newBucket = newEntries[i].HashCode % bucket;
                        newEntries[i].Next = newBuckets[newBucket];
                        newBuckets[newBucket] = i + 1;
                    }
                    // Recalculate.
                    currentBuckets = newBuckets;
                    currentEntries = newEntries;
                    buckets = currentBuckets;
                    entries = currentEntries;
                    // The bucket must be recomputed against the new length before the chain head
                    // is written below.
                    bucket = hashCode % currentBuckets.Length;
                }
                index = usedCount;
                usedCount += 1;
            }
            // The new entry is linked at the head of its bucket chain, so it is found before older
            // entries in the same bucket.
            currentEntries[index].HashCode = hashCode;
            currentEntries[index].Next = currentBuckets[bucket];
            currentEntries[index].Key = key;
            currentEntries[index].Value = value;
            currentBuckets[bucket] = index + 1;
        }
        
        /// <summary>
        /// Deletes the element that the given key belongs to from 
        /// this dictionary, if found.
        /// </summary>
        /// <param name="key">Key of the element to be removed.</param>
        /// <returns>Whether the element is removed or not. Returns false if no 
        /// element with the given key exists or the given key is null. 
        /// Otherwise, true.</returns>
        public bool Remove(A key)
        {
            if (key == null)
            {
                return false;
            }
            System.Collections.Generic.IEqualityComparer<A> comparer = this.keyComparer;
            Entry<A, T1>[] currentEntries = this.entries;
            int[] currentBuckets = this.buckets;
            int hashCode = comparer.GetHashCode(key) & 0x7FFFFFFF; // Hash value of the key.
            int bucket = hashCode % currentBuckets.Length; // Bucket of the hash value.
            // Find the element with the given key at the calculated bucket and 
            // hash and get its structure index and the structure index of the 
            // previous linked element to the found element.
            int current = currentBuckets[bucket] - 1;
            int previous = -1;
            while (current >= 0)
            {
                if (currentEntries[current].HashCode == hashCode &&
                    comparer.Equals(currentEntries[current].Key, key))
                {
                    if (previous < 0)
                    {
                        currentBuckets[bucket] = currentEntries[current].Next;
                    }
                    else
                    {
                        currentEntries[previous].Next = currentEntries[current].Next;
                    }
                    // HashCode -1 marks the slot as free. Masked hashes are never negative, so the
                    // enumerator, ContainsValue and EntryAt can skip free slots by this sign
                    // alone.
                    currentEntries[current].HashCode = -1;
                    // The freed slot becomes the new head of the free chain, and Next keeps the
                    // old head with its plus-one encoding.
                    currentEntries[current].Next = freeList;
                    currentEntries[current].Key = default(A);
                    currentEntries[current].Value = default(T1);
                    freeList = current + 1;
                    freeCount++;
                    return true;
                }
                previous = current;
                current = currentEntries[current].Next - 1;
            }
            return false;
        }

        /// <summary>
        /// Checks whether an element exists in this dictionary or not 
        /// with the given key.
        /// </summary>
        /// <param name="key">Key of the element to be searched.</param>
        /// <returns>True if an element with the given key is found. 
        /// Otherwise, false.</returns>
        public bool ContainsKey(A key)
        {
            if (key == null)
            {
                return false;
            }
            System.Collections.Generic.IEqualityComparer<A> comparer = keyComparer;
            Entry<A, T1>[] currentEntries = entries;
            int[] currentBuckets = buckets;
            int hashCode = comparer.GetHashCode(key) & 0x7FFFFFFF;
            for (int current = currentBuckets[hashCode % currentBuckets.Length] - 1; current >= 0; current = currentEntries[current].Next - 1)
            {
                if (currentEntries[current].HashCode == hashCode && comparer.Equals(currentEntries[current].Key, key))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks whether an element exists in this dictionary or not 
        /// with the given value.
        /// </summary>
        /// <param name="value">Value of the element to be searched.</param>
        /// <returns>True if an element with the given value is found. 
        /// Otherwise, false.</returns>
        public bool ContainsValue(T1 value)
        {
            System.Collections.Generic.IEqualityComparer<T1> comparer = valueComparer;
            Entry<A, T1>[] currentEntries = entries;
            // Null values are compared by reference, so the comparer is never called with null.
            // Free slots are skipped by their negative hash.
            if (value == null)
            {
                // Linear search.
                for (int i = 0; i < usedCount; i++)
                {
                    if (currentEntries[i].HashCode >= 0 &&
                        (object)currentEntries[i].Value == null)
                    {
                        return true;
                    }
                }
            }
            else
            {
                // Linear search.
                for (int i = 0; i < usedCount; i++)
                {
                    if (currentEntries[i].HashCode >= 0 && comparer.Equals(currentEntries[i].Value, value))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Searches for the structure of this dictionary that holds the element 
        /// with the given key.
        /// </summary>
        /// <param name="key">The key of the element to seek its structure index
        /// for.</param>
        /// <returns>Structure index of the element if found. Otherwise, -1.
        /// -1 can also be returned if key is null.</returns>
        public int IndexOf(A key)
        {
            if (key == null)
            {
                return -1;
            }
            System.Collections.Generic.IEqualityComparer<A> comparer = keyComparer;
            Entry<A, T1>[] currentEntries = entries;
            int[] currentBuckets = buckets;
            int hashCode = comparer.GetHashCode(key) & 0x7FFFFFFF;
            for (int current = currentBuckets[hashCode % currentBuckets.Length] - 1; current >= 0; current = currentEntries[current].Next - 1)
            {
                if (currentEntries[current].HashCode == hashCode && comparer.Equals(currentEntries[current].Key, key))
                {
                    return current;
                }
            }
            return -1;
        }

        /// <summary>
        /// Gets the active element structure at the given position.
        /// </summary>
        /// <param name="position">The position of the active element structure to be
        /// returned.</param>
        /// <returns>The element structure at the given position if found.
        /// Otherwise, a default structure.</returns>
        public Entry<A, T1> EntryAt(int position)
        {
            // Position counts only live entries in slot order, not raw slot indices. With slot 1
            // freed, position 1 is slot 2.
            if (position == -1)
            {
                return default(Entry<A, T1>);
            }
            Entry<A, T1>[] currentEntries = entries;
            for (int i = 0, found = 0; i < usedCount; i++)
            {
                if (currentEntries[i].HashCode >= 0)
                {
                    if (found++ == position)
                    {
                        return currentEntries[i];
                    }
                }
            }
            return default(Entry<A, T1>);
        }

        /// <summary>
        /// Represents a collection enumerator for Dictionary type.
        /// </summary>
        internal struct Enumerator
        {
            #region Fields begin

            /// <summary>
            /// Reference object to the dictionary to be iterated.
            /// </summary>
            public HashMap<A, T1> Map;

            /// <summary>
            /// Dictionary structure.
            /// </summary>
            public Entry<A, T1> Current;

            /// <summary>
            /// Dictionary structure index to be iterated.
            /// </summary>
            public int Index;

            #endregion Fields end

            internal Enumerator(HashMap<A, T1> map)
            {
                Map = map;
                Index = 0;
                Current.HashCode = 0;
                Current.Next = 1;
                Current.Key = default(A);
                Current.Value = default(T1);
            }

            public bool MoveNext()
            {
                // The count is read again on every call. Inserting or removing while enumerating
                // is not detected and can change what gets yielded.
                Entry<A, T1>[] mapEntries = Map.entries;
                int count = Map.usedCount;
                while (Index < count)
                {
                    if (mapEntries[Index].HashCode >= 0)
                    {
                        // Current receives a copy of the entry struct, so changing it does not
                        // change the map.
                        Current = mapEntries[Index++];
                        return true;
                    }
                    Index++;
                }
                return false;
            }

            /// <summary>
            /// Reset rewinds Index only and leaves Current as it was.
            /// </summary>
            public void Reset()
            {
                Index = 0;
            }

        } // End of struct.

    }

}
