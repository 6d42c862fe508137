/*
 * Wraps a native Core.ControllerSet for one engine and scene. Whenever a native set is bound, a
 * destruction controller exists. Five optional controllers (cursor, screen-to-ray, heightmap,
 * water and triangle mesh) start out null and are built on demand by the Create methods, each of
 * which keeps an existing instance and only changes its Enabled flag. RefreshControllers rebinds
 * the whole wrapper to a new native set. For every optional controller whose native part is
 * present, it creates or reuses the wrapper, passes the value read from that native part as the
 * enabled argument, and then hands the wrapper the current native part. Edge is a plain pair of
 * OpenTK points.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Sequential layout keeps Start before End in memory, as two OpenTK Vector3 values one after
    /// the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Edge
    {
        public OpenTK.Vector3 Start;
        public OpenTK.Vector3 End;

        public Edge(OpenTK.Vector3 start, OpenTK.Vector3 end)
        {
            this.Start = start;
            this.End = end;
        }
    }

    public sealed class InternalControllers
    {
        internal Core.ControllerSet SourceState;

        internal PhysicsEngine HostEngine;

        internal PhysicsScene HostScene;

        internal DestructionController DestructionModule;

        internal CursorController CursorModule;

        internal ScreenToRayController RayModule;

        internal HeightmapController HeightmapModule;

        internal WaterController WaterModule;

        internal TriangleMeshController MeshModule;

        /// <summary>
        /// A null native set makes this return at once, leaving HostEngine, HostScene and every
        /// controller null, so IsEnveloped then reports false.
        /// </summary>
        internal InternalControllers(PhysicsEngine engine, PhysicsScene scene, Core.ControllerSet nativeIInternalControllers)
        {
            this.SourceState = nativeIInternalControllers;
            if (this.SourceState == null) return;

            this.HostEngine = engine;

            this.HostScene = scene;

            this.DestructionModule = new DestructionController(this.SourceState.ass);

            this.CursorModule = null;

            this.RayModule = null;

            this.HeightmapModule = null;

            this.WaterModule = null;

            this.MeshModule = null;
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

        public DestructionController DestructionController
        {
            get { return this.DestructionModule; }
        }

        public CursorController CursorController
        {
            get { return this.CursorModule; }
        }

        public ScreenToRayController ScreenToRayController
        {
            get { return this.RayModule; }
        }

        public HeightmapController HeightmapController
        {
            get { return this.HeightmapModule; }
        }

        public WaterController WaterController
        {
            get { return this.WaterModule; }
        }

        public TriangleMeshController TriangleMeshController
        {
            get { return this.MeshModule; }
        }

        #endregion

        #region FUNCTION

        /// <summary>
        /// Builds the controller only on the first call, from SourceState.asy(). Later calls just
        /// change Enabled on the same instance. It reads SourceState, which a wrapper built from a
        /// null native set does not have.
        /// </summary>
        public void CreateCursorController(bool enabled)
        {
            if (this.CursorModule == null)
                this.CursorModule = new CursorController(this.HostEngine, this.HostScene, this.SourceState.asy());

            this.CursorModule.Enabled = enabled;
        }

        /// <summary>
        /// Same create-once pattern, but the new ScreenToRayController also receives the engine and
        /// scene, which its HitPhysicsObject lookup depends on.
        /// </summary>
        public void CreateScreenToRayController(bool enabled)
        {
            if (this.RayModule == null)
                this.RayModule = new ScreenToRayController(this.HostEngine, this.HostScene, this.SourceState.asy());

            this.RayModule.Enabled = enabled;
        }

        /// <summary>
        /// Heightmap, water and triangle-mesh controllers are built from SourceState.asy() alone,
        /// without the engine or scene.
        /// </summary>
        public void CreateHeightmapController(bool enabled)
        {
            if (this.HeightmapModule == null)
                this.HeightmapModule = new HeightmapController(this.SourceState.asy());

            this.HeightmapModule.Enabled = enabled;
        }

        public void CreateWaterController(bool enabled)
        {
            if (this.WaterModule == null)
                this.WaterModule = new WaterController(this.SourceState.asy());

            this.WaterModule.Enabled = enabled;
        }

        public void CreateTriangleMeshController(bool enabled)
        {
            if (this.MeshModule == null)
                this.MeshModule = new TriangleMeshController(this.SourceState.asy());

            this.MeshModule.Enabled = enabled;
        }

        /// <summary>
        /// True while a native set is bound; RefreshControllers with null turns it false.
        /// </summary>
        public bool IsEnveloped
        {
            get { return (this.SourceState != null); }
        }

        #endregion

        #region INTERNAL_FUNCTION

        /// <summary>
        /// Drops only the five optional controllers. SourceState, HostEngine, HostScene and the
        /// destruction controller are kept, and a later Create call builds a fresh instance.
        /// </summary>
        internal void ClearControllers()
        {
            this.CursorModule = null;

            this.RayModule = null;

            this.HeightmapModule = null;

            this.WaterModule = null;

            this.MeshModule = null;
        }

        /// <summary>
        /// A null native set stores null in SourceState and returns, leaving HostEngine, HostScene
        /// and every controller from the previous binding in place. An optional controller whose
        /// native part is null is likewise left as it was.
        /// </summary>
        internal void RefreshControllers(PhysicsEngine engine, PhysicsScene scene, Core.ControllerSet nativeIInternalControllers)
        {
            this.SourceState = nativeIInternalControllers;
            if (this.SourceState == null) return;

            this.HostEngine = engine;

            this.HostScene = scene;

            // A wrapper built with no native set has no destruction controller yet.
            if (this.DestructionModule == null)
                this.DestructionModule = new DestructionController(this.SourceState.ass);
            else
                this.DestructionModule.qt(this.SourceState.ass);

            //CursorController
            if (nativeIInternalControllers.ast != null)
            {
                // Create has to run before ccv: it builds the cursor controller when none exists,
                // or keeps the existing one and only applies the value from mc() as Enabled.
                this.CreateCursorController(nativeIInternalControllers.ast.mc());

                // Hands the current engine, scene and native cursor part to the wrapper, whether
                // it was just built or reused.
                this.CursorModule.ccv(
                    engine,
                    scene,
                    this.SourceState.ast);
            }

            //ScreenToRayController
            if (nativeIInternalControllers.asu != null)
            {
                // Reinitialize then overwrites the native state stored by the Create call with
                // SourceState.asu, together with the engine and scene, whether the instance is new
                // or reused.
                this.CreateScreenToRayController(nativeIInternalControllers.asu.asl());

                this.RayModule.Reinitialize(
                    engine,
                    scene,
                    this.SourceState.asu);
            }

            //HeightmapController
            if (nativeIInternalControllers.asv != null)
            {
                // In the same way, aqb, SetSurface and AttachCore hand the matching native part to
                // the heightmap, water and mesh wrappers after the create-or-reuse step.
                this.CreateHeightmapController(nativeIInternalControllers.asv.yd());

                this.HeightmapModule.aqb(this.SourceState.asv);
            }

            //WaterController
            if (nativeIInternalControllers.asw != null)
            {
                this.CreateWaterController(nativeIInternalControllers.asw.ajs());

                this.WaterModule.SetSurface(this.SourceState.asw);
            }

            //TriangleMeshController
            if (nativeIInternalControllers.asx != null)
            {
                this.CreateTriangleMeshController(nativeIInternalControllers.asx.ans());

                this.MeshModule.AttachCore(this.SourceState.asx);
            }
        }

        #endregion
    }
}
