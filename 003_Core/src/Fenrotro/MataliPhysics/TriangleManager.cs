/*
 * Keeps a managed Triangle wrapper for objects of a native Core.ScopedRegion, stored in Items
 * under each native object's Index. The constructor hooks AddTriangle and RemoveTriangle into the
 * region's add and remove handlers, then wraps the objects already present, so Items can follow
 * native additions and removals. Lookup, creation and removal call into the native region; where a
 * Triangle is returned, it is fetched from Items by Index. Removed wrappers go to Pool, and
 * AddTriangle reuses them before allocating new ones.
 */
namespace Fenrotro.MataliPhysics
{
    public sealed class TriangleManager
    {
        internal Core.ScopedRegion Backing;

        internal PhysicsEngine HostEngine;

        internal PhysicsScene HostScene;

        internal TriangleMeshRegion Region;

        internal Core.ItemList<Triangle> Items;

        internal Core.ItemPool<Triangle> Pool;


        internal TriangleManager(PhysicsEngine engine, PhysicsScene scene, TriangleMeshRegion triangleMeshRegion, Core.ScopedRegion nativeITriangleManager)
        {
            this.Backing = nativeITriangleManager;
            this.HostEngine = engine;
            this.HostScene = scene;
            this.Region = triangleMeshRegion;

            this.Items = new Core.ItemList<Triangle>();
            // Pool is sized by Core.Defaults.bgk and holds wrappers released by RemoveTriangle for
            // later reuse.
            this.Pool = new Core.ItemPool<Triangle>(Core.Defaults.bgk);

            this.Backing.wi = new Core.ObjectBinding.ItemAddedHandler(this.AddTriangle);
            this.Backing.wj = new Core.ObjectBinding.ItemRemovedHandler(this.RemoveTriangle);

            // Wraps the objects that were in the region before the handlers were set; the bound
            // wk.gv() is read again on each pass.
            for (int i = 0; i < this.Backing.wk.gv(); i++)
                this.AddTriangle(this.Backing.wk.gv(i));
        }

        #region GET_ONLY - PROPERTY

        public PhysicsEngine Engine
        {
            get { return this.HostEngine; }
        }

        public PhysicsScene Scene
        {
            get { return this.HostScene; }
        }

        public TriangleMeshRegion TriangleMeshRegion
        {
            get { return this.Region; }
        }

        public bool IsEnveloped
        {
            get { return (this.Backing != null); }
        }

        /// <summary>
        /// Count asks the native list, not Items.
        /// </summary>
        public int Count
        {
            get { return this.Backing.wk.gv(); }
        }

        #endregion

        #region FUNCTION

        public Triangle Get(int index)
        {
            return this.Items.apq(index);
        }

        /// <summary>
        /// Creates the native object by name, then returns the wrapper kept in Items under its
        /// Index, the slot AddTriangle fills.
        /// </summary>
        public Triangle Create(string name)
        {
            Core.SceneObject nativeTriangle = this.Backing.__n4d7b3ef7300acf70c892d832(name);
            return this.Items.apq(nativeTriangle.Index);
        }

        public bool Contains(string name)
        {
            return !(this.Backing.__ne77b9a9ae9e30b0dbdb6f510(name) == null);
        }

        /// <summary>
        /// Looks up the wrapper's cdz object, cast to Core.SceneObject, and treats a result of -1
        /// as absent.
        /// </summary>
        public bool Contains(Triangle triangle)
        {
            return !(this.Backing.__ne77b9a9ae9e30b0dbdb6f510((Core.SceneObject)triangle.cdz) == -1);
        }

        /// <summary>
        /// Returns null when the native lookup finds nothing; otherwise returns the wrapper in
        /// Items under the found object's Index.
        /// </summary>
        public Triangle Find(string name)
        {
            Core.SceneObject nativeTriangle = this.Backing.__ne77b9a9ae9e30b0dbdb6f510(name);
            if (nativeTriangle == null)
                return null;

            return this.Items.apq(nativeTriangle.Index);
        }

        public Triangle Find(int index)
        {
            Core.SceneObject nativeTriangle = this.Backing.__ne77b9a9ae9e30b0dbdb6f510(index);
            if (nativeTriangle == null)
                return null;

            return this.Items.apq(nativeTriangle.Index);
        }

        public void Remove(string name)
        {
            this.Backing.__nc555eab45d08845ae9f10d45(name);
        }

        public void Remove(int index)
        {
            this.Backing.__nc555eab45d08845ae9f10d45(index);
        }

        /// <summary>
        /// Removal is left to the native region; Items loses a wrapper only when RemoveTriangle
        /// runs.
        /// </summary>
        public void Remove(Triangle triangle)
        {
            this.Backing.__nc555eab45d08845ae9f10d45((Core.SceneObject)triangle.cdz);
        }

        public void RemoveAll()
        {
            this.Backing.__n4a64a107f0cb32536e5bce6c();
        }

        #endregion

        #region INTERNAL_FUNCTION

        /// <summary>
        /// Rebinds the four fields only; Items, Pool and the handlers set in the constructor stay
        /// as they were.
        /// </summary>
        internal void Reinitialize(
            PhysicsEngine engine,
            PhysicsScene scene,
            TriangleMeshRegion triangleMeshRegion,
            Core.ScopedRegion nativeITriangleManager)
        {
            this.Backing = nativeITriangleManager;
            this.HostEngine = engine;
            this.HostScene = scene;
            this.Region = triangleMeshRegion;
        }

        internal void AddTriangle(Core.SceneObject nativeObj)
        {
            // arm() yields a pooled wrapper or null. Null means a new Triangle is built; otherwise
            // the pooled one is rebound with ced. The as cast passes null when nativeObj is not a
            // Core.DispatchItem.
            Triangle physicsObject = this.Pool.arm();
            if (physicsObject == null)
            {
                physicsObject = new Triangle(this.HostEngine, this.HostScene, this.Region, nativeObj as Core.DispatchItem);
            }
            else
            {
                physicsObject.ced(this.HostEngine, this.HostScene, this.Region, nativeObj as Core.DispatchItem);
            }

            this.Items.chm(physicsObject);
        }

        internal void RemoveTriangle(Core.SceneObject nativeObj)
        {
            int id = nativeObj.Index;
            // The wrapper is fetched before chi clears its slot, so it can still be returned to
            // the pool.
            Triangle physicsObject = this.Items.apq(id);

            this.Items.chi(id);
            this.Pool.arn(physicsObject);
        }

        #endregion
    }
}
