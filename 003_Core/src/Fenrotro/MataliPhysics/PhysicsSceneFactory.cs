/*
 * Exposes the managers that belong to one physics scene and routes concave-mesh creation to the
 * scene core. The constructor and Rebind follow one rule: when the scene core is null they stop
 * right after storing it, and IsEnveloped reports that state. Otherwise both pass the engine, the
 * scene and the core's context to the five managers. The constructor does this by creating the
 * managers, and Rebind by rebinding the ones already present. The six concave methods differ only
 * in their input form and in the last two flags passed to CreateFromConcave.
 */
using Fenrotro.MataliPhysics;

namespace Fenrotro.MataliPhysics
{
    public sealed class PhysicsSceneFactory
    {
        internal Core.SceneCore Source;

        internal PhysicsEngine OwnerEngine;

        internal PhysicsScene OwnerScene;

        internal TriangleMeshManager TriangleMeshes;

        internal ShapeManager Shapes;

        internal ShapePrimitiveManager ShapePrimitives;

        internal PhysicsObjectManager PhysicsObjects;

        internal ConstraintManager Constraints;

        internal PhysicsSceneFactory(PhysicsEngine engine, PhysicsScene scene, Core.SceneCore ownerMataliPhysicsScene)
        {
            Source = ownerMataliPhysicsScene;

            // With no scene core, the engine, scene and all managers stay null, so the accessors
            // below return null and only IsEnveloped gives a meaningful answer.
            if (Source == null)
            {
                return;
            }

            OwnerEngine = engine;
            OwnerScene = scene;

            // Every manager gets the same engine and scene, plus a context fetched from the scene
            // core; GetContext is called once for each manager.
            TriangleMeshes = new TriangleMeshManager(engine, scene, Source.GetContext());
            ShapePrimitives = new ShapePrimitiveManager(engine, scene, Source.GetContext());
            Shapes = new ShapeManager(engine, scene, Source.GetContext());
            PhysicsObjects = new PhysicsObjectManager(engine, scene, Source.GetContext());
            Constraints = new ConstraintManager(engine, scene, Source.GetContext());
        }

        /// <summary>
        /// Returns the engine stored by the constructor or by the last Rebind that received a
        /// non-null scene core; it is null if neither ever did.
        /// </summary>
        public PhysicsEngine Engine
        {
            get
            {
                return OwnerEngine;
            }
        }

        public PhysicsScene Scene
        {
            get
            {
                return OwnerScene;
            }
        }

        public TriangleMeshManager TriangleMeshManager
        {
            get
            {
                return TriangleMeshes;
            }
        }

        public ShapePrimitiveManager ShapePrimitiveManager
        {
            get
            {
                return ShapePrimitives;
            }
        }

        public ShapeManager ShapeManager
        {
            get
            {
                return Shapes;
            }
        }

        public PhysicsObjectManager PhysicsObjectManager
        {
            get
            {
                return PhysicsObjects;
            }
        }

        public ConstraintManager ConstraintManager
        {
            get
            {
                return Constraints;
            }
        }

        /// <summary>
        /// True while a scene core is attached. A Rebind with a null core makes it false even
        /// though the managers remain set.
        /// </summary>
        public bool IsEnveloped
        {
            get
            {
                return (Source != null);
            }
        }

        // TriangleMesh
        // concave
        public int CreateShapePrimitivesFromConcave(string baseName, TriangleMesh triangleMesh)
        {
            // Passes the mesh data with the flags true, false, false; the shape variant below also
            // sets the second flag, and the physics-object variant sets the third as well. The int
            // result is the scene core's return value, unchanged.
            return Source.CreateFromConcave(baseName, triangleMesh.data, true, false, false);
        }

        public int CreateShapePrimitivesFromConcave(string baseName, VertexPositionNormalTexture[] meshVertices)
        {
            // Only positions are copied, one point per vertex, so normals and texture coordinates
            // are dropped; for example, 6 vertices give a 6-point array.
            Core.FloatVector3[] triangles = new Core.FloatVector3[meshVertices.Length];

            for (int i = 0; i < meshVertices.Length; i++)
            {
                triangles[i].X = meshVertices[i].Position.X;
                triangles[i].Y = meshVertices[i].Position.Y;
                triangles[i].Z = meshVertices[i].Position.Z;
            }

            return Source.CreateFromConcave(baseName, triangles, true, false, false);
        }

        public int CreateShapesFromConcave(string baseName, TriangleMesh triangleMesh)
        {
            // Same call as for primitives, but with the second flag set to true.
            return Source.CreateFromConcave(baseName, triangleMesh.data, true, true, false);
        }

        public int CreateShapesFromConcave(string baseName, VertexPositionNormalTexture[] meshVertices)
        {
            Core.FloatVector3[] triangles = new Core.FloatVector3[meshVertices.Length];

            for (int i = 0; i < meshVertices.Length; i++)
            {
                triangles[i].X = meshVertices[i].Position.X;
                triangles[i].Y = meshVertices[i].Position.Y;
                triangles[i].Z = meshVertices[i].Position.Z;
            }

            return Source.CreateFromConcave(baseName, triangles, true, true, false);
        }

        public int CreatePhysicsObjectsFromConcave(string baseName, TriangleMesh triangleMesh)
        {
            // All three flags are true here, the only variant that sets the last one.
            return Source.CreateFromConcave(baseName, triangleMesh.data, true, true, true);
        }

        public int CreatePhysicsObjectsFromConcave(string baseName, VertexPositionNormalTexture[] meshVertices)
        {
            Core.FloatVector3[] triangles = new Core.FloatVector3[meshVertices.Length];

            for (int i = 0; i < meshVertices.Length; i++)
            {
                triangles[i].X = meshVertices[i].Position.X;
                triangles[i].Y = meshVertices[i].Position.Y;
                triangles[i].Z = meshVertices[i].Position.Z;
            }

            return Source.CreateFromConcave(baseName, triangles, true, true, true);
        }

        internal void Rebind(PhysicsEngine engine, PhysicsScene scene, Core.SceneCore ownerMataliPhysicsScene)
        {
            // The new core is stored first, so a null core still replaces the old one; the early
            // return then leaves the engine, scene and managers as they were.
            Source = ownerMataliPhysicsScene;

            if (Source == null)
            {
                return;
            }

            OwnerEngine = engine;
            OwnerScene = scene;

            // Reuses the existing managers instead of creating new ones, which requires an
            // instance first built with a non-null scene core; the managers are rebound in the
            // same order they were created.
            TriangleMeshes.Rebind(engine, scene, Source.GetContext());
            ShapePrimitives.Rebind(engine, scene, Source.GetContext());
            Shapes.Rebind(engine, scene, Source.GetContext());
            PhysicsObjects.Rebind(engine, scene, Source.GetContext());
            Constraints.Rebind(engine, scene, Source.GetContext());
        }
    }
}
