using System;
using Fenrotro.MataliPhysics;

namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Represents a physics scene manager used to manage physics scenes
    /// belonging to the physics engine. This class cannot be inherited.
    /// </summary>
    public sealed class PhysicsSceneManager
    {
        /// <summary>
        /// Represents the internal physics scene manager.
        /// </summary>
        internal Core.SceneHost SceneHost;

        /// <summary>
        /// Represents the owner of this scene manager.
        /// </summary>
        internal PhysicsEngine EngineHandle;

        /// <summary>
        /// Represents the registered physics scenes.
        /// </summary>
        internal Core.ItemList<PhysicsScene> SceneList;

        /// <summary>
        /// Represents the previously saved physics scenes for a possibly
        /// required physics scene reusage.
        /// </summary>
        internal Core.ItemPool<PhysicsScene> ScenePool;

        /// <summary>
        /// Initiates this new physics scene manager object.
        /// </summary>
        /// <param name="engine">The physics engine owner of this scene manager.</param>
        /// <param name="sceneHost">The internal physics scene manager.</param>
        internal PhysicsSceneManager(PhysicsEngine engine, Core.SceneHost sceneHost)
        {
            SceneHost = sceneHost;
            EngineHandle = engine;
            SceneList = new Core.ItemList<PhysicsScene>();
            ScenePool = new Core.ItemPool<PhysicsScene>(Core.Defaults.PoolCapacity);
            // The handlers are attached before the loop. Scenes that already exist are then
            // mirrored here, so SceneList ends up in the same order as the host's items.
            SceneHost.ItemAdded = new Core.ObjectBinding.ItemAddedHandler(AddScene);
            SceneHost.ItemRemoved = new Core.ObjectBinding.ItemRemovedHandler(RemoveScene);
            for (int index = 0; index < SceneHost.Items.Count(); index++)
            {
                AddScene(SceneHost.Items.GetAt(index));
            }
        }

        /// <summary>
        /// Gets the owner physics engine of this physics scene manager.
        /// </summary>
        public PhysicsEngine Engine
        {
            get { return this.EngineHandle; }
        }

        /// <summary>
        /// Reads the state of this manager encapsulating a scene manager within
        /// it.
        /// </summary>
        public bool IsEnveloped
        {
            get { return !(this.SceneHost == null); }
        }

        /// <summary>
        /// Reads the total physics scene count in this manager.
        /// </summary>
        public int Count
        {
            get { return this.SceneHost.Items.Count(); }
        }

        /// <summary>
        /// Gets the physics scene entity at the specified registration index.
        /// </summary>
        /// <param name="index">The registration index of the physics scene entity.</param>
        /// <returns>The physics scene entity.</returns>
        public PhysicsScene Get(int index)
        {
            return SceneList.Get(index);
        }

        /// <summary>
        /// Creates a new physics scene entity. If the physics scene with the
        /// given name exists, the existing physics scene will be returned.
        /// </summary>
        /// <param name="name">Unique name of the new physics scene.</param>
        /// <returns>
        /// The physics scene entity.
        /// </returns>
        public PhysicsScene Create(string name)
        {
            Core.SceneObject sceneObject = SceneHost.Create(name);
            // This relies on SceneList positions matching SceneObject.Index. That holds only while
            // AddScene and RemoveScene keep both lists in step.
            return this.SceneList.Get(sceneObject.Index);
        }
        
        /// <summary>
        /// Reads whether a physics scene exists with the given name or not.
        /// </summary>
        /// <param name="name">Name of the physics scene to be searched.
        /// </param>
        /// <returns>Whether a physics scene with the given name exists or not.
        /// </returns>
        public bool Contains(string name)
        {
            return !(SceneHost.Find(name) == null);
        }
        
        /// <summary>
        /// Reads whether the given physics scene exists or not.
        /// </summary>
        /// <param name="scene">Physics scene to be searched.
        /// </param>
        /// <returns>Whether the given physics scene exists or not.</returns>
        public bool Contains(PhysicsScene scene)
        {
            // Passing a null scene throws when InternalScene is read.
            return !(SceneHost.IndexOf(scene.InternalScene) == -1);
        }
        
        /// <summary>
        /// Searches for a physics scene entity in this manager and returns
        /// it, if it exists.
        /// </summary>
        /// <param name="name">The unique name of the physics scene to 
        /// search.</param>
        /// <returns>The physics scene entity whose name is the given one.
        /// Null if no physics scene can be found.</returns>
        public PhysicsScene Find(string name)
        {
            Core.SceneObject sceneObject = SceneHost.Find(name);
            if (sceneObject == null)
            {
                return null;
            }
            return SceneList.Get(sceneObject.Index);
        }

        /// <summary>
        /// Searches for a physics scene entity in this manager with its 
        /// registration index.
        /// </summary>
        /// <param name="index">The registration index of the physics scene in 
        /// question.</param>
        /// <returns>The physics scene entity whose registration index is the 
        /// given one. Null if no physics scene can be found.</returns>
        public PhysicsScene Find(int index)
        {
            Core.SceneObject sceneObject = SceneHost.Find(index);
            if (sceneObject == null)
            {
                return null;
            }
            return SceneList.Get(sceneObject.Index);
        }

        /// <summary>
        /// Removes a physics scene whose name is the given one if it exists in 
        /// this physics scene manager.
        /// </summary>
        /// <param name="name">Name of the physics scene to be removed.</param>
        public void Remove(string name)
        {
            SceneHost.Remove(name);
        }

        /// <summary>
        /// Removes a physics scene whose registration index is the given one if 
        /// it exists in this physics scene manager.
        /// </summary>
        /// <param name="index">Registration of the physics scene to be removed.
        /// </param>
        public void Remove(int index)
        {
            SceneHost.Remove(index);
        }
        
        /// <summary>
        /// Removes a physics scene right out of this manager if found.
        /// </summary>
        /// <param name="scene">The physics scene to be removed.</param>
        public void Remove(PhysicsScene scene)
        {
            SceneHost.Remove(scene.InternalScene);
        }

        /// <summary>
        /// Removes all physics scene entities from this physics scene manager.
        /// </summary>
        public void RemoveAll()
        {
            SceneHost.RemoveAll();
        }

        /// <summary>
        /// Sets the internal scene manager of this physics scene manager.
        /// </summary>
        /// <param name="engine">The physics engine controlling this scene manager.
        /// </param>
        /// <param name="sceneHost">The internal physics scene manager.</param>
        internal void Attach(PhysicsEngine engine, Core.SceneHost sceneHost)
        {
            EngineHandle = engine;
            SceneHost = sceneHost;
        }
        
        /// <summary>
        /// Adds a physics scene object into physics scene registry.
        /// </summary>
        /// <param name="sceneObject">The physics scene to be added.</param>
        internal void AddScene(Core.SceneObject sceneObject)
        {
            // Pooled scenes are reused before new ones are made. A reused scene is reset before
            // Initialize so that no state from its previous world carries over.
            PhysicsScene scene = this.ScenePool.Take();
            if (scene == null)
            {
                // If sceneObject is not a PhysicsWorld, the cast gives null, and that null is what
                // the scene receives.
                scene = new PhysicsScene(this.EngineHandle, sceneObject as Core.PhysicsWorld);
            }
            else
            {
                scene.Reset();
                scene.Initialize(this.EngineHandle, sceneObject as Core.PhysicsWorld);
            }
            this.SceneList.Add(scene);
        }
        
        /// <summary>
        /// Removes the physics scene object from the physics scene registry.
        /// </summary>
        /// <param name="sceneObject">The physics scene object to be 
        /// removed.</param>
        internal void RemoveScene(Core.SceneObject sceneObject)
        {
            // The index must be read while the scene is still registered. After RemoveAt, the
            // positions of later scenes shift down by one.
            int index = sceneObject.Index;
            PhysicsScene scene = this.SceneList.Get(index);
            this.SceneList.RemoveAt(index);
            // The scene is released to the pool, not dropped, so a later AddScene can hand it back
            // out.
            this.ScenePool.Release(scene);
        }

    }
}
