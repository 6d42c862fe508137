namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Represents the object that contains the PhysicsObject objects of PhysicsEngine object and using to the managing PhysicsObject objects.
    /// </summary>
    public sealed class PhysicsObjectManager
    {
        /// <summary>
        /// objectList mirrors the store: the wrapper for each store item sits at that item's Index,
        /// and Get, Create and Find all index objectList with it.
        /// </summary>
        internal Core.DefaultRegion store;
        internal PhysicsEngine engine;
        internal PhysicsScene scene;
        internal Core.ItemList<PhysicsObject> objectList;
        internal Core.ItemPool<PhysicsObject> objectPool;

        internal PhysicsObjectManager(PhysicsEngine engine, PhysicsScene scene, Core.DefaultRegion core)
        {
            store = core;
            this.engine = engine;
            this.scene = scene;

            objectList = new Core.ItemList<PhysicsObject>();
            objectPool = new Core.ItemPool<PhysicsObject>(Core.Defaults.DefaultCapacity);

            // The handlers are registered first, so objects the store adds after construction also
            // reach AddObject.
            store.onItemAdded = new Core.ObjectBinding.ItemAddedHandler(AddObject);
            store.onItemRemoved = new Core.ObjectBinding.ItemRemovedHandler(RemoveObject);

            // Objects already in the store are wrapped here in Index order, so each wrapper sits
            // at its item's Index. An empty store leaves objectList empty.
            for (int i = 0; i < store.itemsByName.Count(); i++)
                AddObject(store.Find(i));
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
        /// Gets whether the PhysicsObjectManager class included in an area.
        /// </summary>
        public bool IsEnveloped { get { return (store != null); } }

        /// <summary>
        /// Gets the number of child PhysicsObject objects.
        /// </summary>
        public int Count { get { return store.itemsByName.Count(); } }

        /// <summary>
        /// Gets the PhysicsObject object that the given index is returned.
        /// </summary>
        /// <param name="index">Target index number.</param>
        /// <returns>Target PhysicsObject object.</returns>
        public PhysicsObject Get(int index)
        {
            return objectList.Get(index);
        }

        /// <summary>
        /// Creates the PhysicsObject object.
        /// </summary>
        /// <param name="name">The target PhysicsObject object name.</param>
        /// <returns>Created PhysicsObject object.</returns>
        public PhysicsObject Create(string name)
        {
            Core.SceneObject child = store.Create(name);
            // This relies on the store having raised onItemAdded during Create, so the new wrapper
            // is already at child.Index.
            return objectList.Get(child.Index);
        }

        /// <summary>
        /// Gets if the owned PhysicsObject object has the given name.
        /// </summary>
        /// <param name="name">Target name.</param>
        /// <returns>If it is true the PhysicsObject object named 'name' is exist, but it is false the PhysicsObject object named 'name' is not exist.</returns>
        public bool Contains(string name)
        {
            return (store.Find(name) != null);
        }

        /// <summary>
        /// Gets if the owned PhysicsObject object has the given target PhysicsObject object.
        /// </summary>
        /// <param name="physicsObject">Target PhysicsObject object.</param>
        /// <returns>If it is true the target PhysicsObject object is exist, but it is false the target PhysicsObject object is not exist.</returns>
        public bool Contains(PhysicsObject physicsObject)
        {
            // A null argument throws when Record is read. The store returns -1 for a record it
            // does not hold.
            return (store.Find((Core.SceneObject)physicsObject.Record) != -1);
        }

        /// <summary>
        /// Finds the PhysicsObject object that has the given name.
        /// </summary>
        /// <param name="name">The target PhysicsObject object name.</param>
        /// <returns>What is found PhysicsObject object. If it is Null, the object is not found.</returns>
        public PhysicsObject Find(string name)
        {
            Core.SceneObject child = store.Find(name);
            if (child == null)
                return null;
            
            return objectList.Get(child.Index);
        }

        /// <summary>
        /// Finds the PhysicsObject object that has the given index.
        /// </summary>
        /// <param name="index">The target PhysicsObject object index.</param>
        /// <returns>What is found PhysicsObject object. If it is Null, the object is not found.</returns>
        public PhysicsObject Find(int index)
        {
            Core.SceneObject child = store.Find(index);
            // A missing object gives null, not an exception.
            if (child == null)
                return null;

            return objectList.Get(child.Index);
        }

        /// <summary>
        /// Deletes the PhysicsObject object named 'name'.
        /// </summary>
        /// <param name="name">The target PhysicsObject object name.</param>
        public void Remove(string name)
        {
            // objectList is updated only through RemoveObject, which the store calls back.
            store.Remove(name);
        }

        /// <summary>
        /// Deletes the PhysicsObject object that has the given index number.
        /// </summary>
        /// <param name="index">The target PhysicsObject object index.</param>
        public void Remove(int index)
        {
            store.Remove(index);
        }

        /// <summary>
        /// Deletes the target PhysicsObject object.
        /// </summary>
        /// <param name="physicsObject">PhysicsObject object that is wanted to be deleted.</param>
        public void Remove(PhysicsObject physicsObject)
        {
            store.Remove((Core.SceneObject)physicsObject.Record);
        }

        /// <summary>
        /// Deletes all PhysicsObject object.
        /// </summary>
        public void RemoveAll()
        {
            store.RemoveAll();
        }

        /// <summary>
        /// Only the references are rebound. objectList, the pool and the store handlers are left
        /// unchanged.
        /// </summary>
        internal void Assign(PhysicsEngine engine, PhysicsScene scene, Core.DefaultRegion core)
        {
            store = core;
            this.engine = engine;
            this.scene = scene;
        }

        internal void AddObject(Core.SceneObject child)
        {
            // Take returns null when the pool is empty, and then a fresh object is constructed.
            PhysicsObject physicsObject = objectPool.Take();

            if (physicsObject == null)
                physicsObject = new PhysicsObject(engine, scene, child as Core.ObjectData);
            else
            {
                // Pooled objects are Reset before Reinitialize, which clears state left from their
                // earlier use. Region wrappers are only reinitialized.
                physicsObject.Reset();
                physicsObject.Reinitialize(engine, scene, child as Core.ObjectData);
            }

            // New wrappers go on the end, so store indices must be assigned in the same order.
            objectList.Add(physicsObject);
        }

        internal void RemoveObject(Core.SceneObject child)
        {
            int index = child.Index;
            PhysicsObject physicsObject = objectList.Get(index);
            objectList.RemoveAt(index);
            // The pooled object can be handed out again for a different item, so outside
            // references to it must not be kept after removal.
            objectPool.Store(physicsObject);
        }
    }
}
