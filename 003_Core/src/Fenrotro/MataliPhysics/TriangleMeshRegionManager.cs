namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Represents the object that contains the TriangleMeshRegion objects of PhysicsEngine object and using to the managing TriangleMeshRegion objects.
    /// </summary>
    public sealed class TriangleMeshRegionManager
    {
        /// <summary>
        /// regionList runs parallel to the store: the wrapper for a store item sits at that item's
        /// Index. Get, Create and both Find overloads depend on this.
        /// </summary>
        internal Core.RegionStore store;
        internal PhysicsEngine engine;
        internal PhysicsScene scene;
        internal TriangleMesh triangleMesh;
        internal Core.ItemList<TriangleMeshRegion> regionList;
        internal Core.ItemPool<TriangleMeshRegion> regionPool;

        internal TriangleMeshRegionManager(PhysicsEngine engine, PhysicsScene scene, TriangleMesh triangleMesh, Core.RegionStore core)
        {
            store = core;
            this.engine = engine;
            this.scene = scene;
            this.triangleMesh = triangleMesh;

            regionList = new Core.ItemList<TriangleMeshRegion>();
            regionPool = new Core.ItemPool<TriangleMeshRegion>(Core.Defaults.DefaultCapacity);

            // The handlers are set before the replay below, so items the store adds later also
            // reach AddRegion.
            store.onItemAdded = new Core.ObjectBinding.ItemAddedHandler(AddRegion);
            store.onItemRemoved = new Core.ObjectBinding.ItemRemovedHandler(RemoveRegion);

            // Items already in the store are wrapped in Index order, so each wrapper sits at its
            // item's Index. With an empty store the loop does nothing and regionList starts empty.
            for (int i = 0; i < store.itemsByName.Count(); i++)
                AddRegion(store.Find(i));
        }

        /// <summary>
        /// Gets the PhysicsEngine.
        /// </summary>
        public PhysicsEngine Engine { get { return engine; } }

        /// <summary>
        /// Gets the PhysicsScene.
        /// </summary>
        public PhysicsScene Scene { get { return scene; } }

        /// <summary>
        /// Gets the TriangleMesh.
        /// </summary>
        public TriangleMesh TriangleMesh { get { return triangleMesh; } }

        /// <summary>
        /// Gets whether the TriangleMeshRegionManager class included in an area.
        /// </summary>
        public bool IsEnveloped { get { return (store != null); } }

        /// <summary>
        /// Gets the number of child TriangleMeshRegion objects.
        /// </summary>
        public int Count { get { return store.itemsByName.Count(); } }

        /// <summary>
        /// Gets the TriangleMeshRegion object that the given index is returned.
        /// </summary>
        /// <param name="index">Target index number.</param>
        /// <returns>Target TriangleMeshRegion object.</returns>
        public TriangleMeshRegion Get(int index)
        {
            // The index goes straight into regionList, not the store, so it must be a valid
            // wrapper position.
            return regionList.Get(index);
        }
        
        /// <summary>
        /// Creates the TriangleMeshRegion object.
        /// </summary>
        /// <param name="name">The target TriangleMeshRegion object name.</param>
        /// <returns>Created TriangleMeshRegion object.</returns>
        public TriangleMeshRegion Create(string name)
        {
            Core.SceneObject child = store.Create(name);
            // The wrapper is looked up at child.Index right after Create. The store must therefore
            // have raised onItemAdded for the new item before it returns.
            return regionList.Get(child.Index);
        }

        /// <summary>
        /// Gets if the owned TriangleMeshRegion object has the given name.
        /// </summary>
        /// <param name="name">Target name.</param>
        /// <returns>If it is true the TriangleMeshRegion object named 'name' is exist, but it is false the TriangleMeshRegion object named 'name' is not exist.</returns>
        public bool Contains(string name)
        {
            return (store.Find(name) != null);
        }

        /// <summary>
        /// Gets if the owned TriangleMeshRegion object has the given target TriangleMeshRegion object.
        /// </summary>
        /// <param name="triangleMeshRegion">Target TriangleMeshRegion object.</param>
        /// <returns>If it is true the target TriangleMeshRegion object is exist, but it is false the target TriangleMeshRegion object is not exist.</returns>
        public bool Contains(TriangleMeshRegion triangleMeshRegion)
        {
            // A null argument throws when Record is read. A result of -1 from the store means the
            // record is not held.
            return (store.Find((Core.SceneObject)triangleMeshRegion.Record) != -1);
        }

        /// <summary>
        /// Finds the TriangleMeshRegion object that has the given name.
        /// </summary>
        /// <param name="name">The target TriangleMeshRegion object name.</param>
        /// <returns>What is found TriangleMeshRegion object. If it is Null, the object is not found.</returns>
        public TriangleMeshRegion Find(string name)
        {
            Core.SceneObject child = store.Find(name);
            // A null from the store is passed on as null, not as an exception.
            if (child == null)
                return null;
            
            return regionList.Get(child.Index);
        }

        /// <summary>
        /// Finds the TriangleMeshRegion object that has the given index.
        /// </summary>
        /// <param name="index">The target TriangleMeshRegion object index.</param>
        /// <returns>What is found TriangleMeshRegion object. If it is Null, the object is not found.</returns>
        public TriangleMeshRegion Find(int index)
        {
            Core.SceneObject child = store.Find(index);
            if (child == null)
                return null;

            return regionList.Get(child.Index);
        }

        /// <summary>
        /// Deletes the TriangleMeshRegion object named 'name'.
        /// </summary>
        /// <param name="name">The target TriangleMeshRegion object name.</param>
        public void Remove(string name)
        {
            // Removal goes only through the store. regionList changes only when the store calls
            // RemoveRegion.
            store.Remove(name);
        }

        /// <summary>
        /// Deletes the TriangleMeshRegion object that has the given index number.
        /// </summary>
        /// <param name="index">The target TriangleMeshRegion object index.</param>
        public void Remove(int index)
        {
            store.Remove(index);
        }

        /// <summary>
        /// Deletes the target TriangleMeshRegion object.
        /// </summary>
        /// <param name="triangleMeshRegion">TriangleMeshRegion object that is wanted to be deleted.</param>
        public void Remove(TriangleMeshRegion triangleMeshRegion)
        {
            store.Remove((Core.SceneObject)triangleMeshRegion.Record);
        }

        /// <summary>
        /// Deletes all TriangleMeshRegion object.
        /// </summary>
        public void RemoveAll()
        {
            store.RemoveAll();
        }

        /// <summary>
        /// Only the references are rebound here. regionList, the pool and the handlers registered
        /// on the store stay as they were.
        /// </summary>
        internal void Assign(PhysicsEngine engine, PhysicsScene scene, TriangleMesh triangleMesh, Core.RegionStore core)
        {
            store = core;
            this.engine = engine;
            this.scene = scene;
            this.triangleMesh = triangleMesh;
        }

        internal void AddRegion(Core.SceneObject child)
        {
            // Take returns null when the pool is empty, and then a new wrapper is built. Otherwise
            // a pooled wrapper is reinitialized for this child.
            TriangleMeshRegion triangleMeshRegion = regionPool.Take();
            
            if (triangleMeshRegion == null)
                triangleMeshRegion = new TriangleMeshRegion(engine, scene, triangleMesh, child as Core.RegionOptions);
            else
                triangleMeshRegion.Reinitialize(engine, scene, triangleMesh, child as Core.RegionOptions);
            
            // Wrappers are appended, so the store must hand out indices in the same order in which
            // it raises onItemAdded.
            regionList.Add(triangleMeshRegion);
        }

        internal void RemoveRegion(Core.SceneObject child)
        {
            // The index is read before RemoveAt so that the matching wrapper can still be fetched
            // and pooled.
            int index = child.Index;
            TriangleMeshRegion triangleMeshRegion = regionList.Get(index);
            regionList.RemoveAt(index);
            // A caller still holding this wrapper may later see it reinitialized for another
            // region once AddRegion takes it from the pool.
            regionPool.Store(triangleMeshRegion);
        }
    }
}
