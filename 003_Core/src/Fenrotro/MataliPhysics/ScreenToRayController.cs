/*
 * Wraps a native Core.PickingState together with the engine and scene it belongs to. Screen
 * position, viewport, and the view, world and projection matrices have getters and setters that
 * copy field by field between OpenTK or Viewport types and PickState. Update hands control to
 * PickState.chr(). The hit ray and hit position getters read PickState out into public types, and
 * HitPhysicsObject maps the native hit object to the scene's PhysicsObject through its Index.
 * Every member goes straight to PickState, so nothing is cached between calls.
 */
using System;

namespace Fenrotro.MataliPhysics
{
    public sealed class ScreenToRayController
    {
        internal Core.PickingState PickState;

        internal PhysicsEngine HostEngine;

        internal PhysicsScene HostScene;

        /// <summary>
        /// Unlike InternalControllers and Vertex, this constructor stores the engine and scene even
        /// when the native state is null.
        /// </summary>
        internal ScreenToRayController(PhysicsEngine engine, PhysicsScene scene, Core.PickingState nativeIScreenToRayController)
        {
            this.PickState = nativeIScreenToRayController;

            this.HostEngine = engine;

            this.HostScene = scene;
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

        /// <summary>
        /// Reports only whether a native state is bound; Enabled and the other accessors
        /// dereference PickState regardless.
        /// </summary>
        public bool IsEnveloped
        {
            get { return (this.PickState != null); }
        }

        #endregion

        #region GET/SET - PROPERTY

        /// <summary>
        /// Both directions go through asl overloads on the native state rather than through a
        /// field.
        /// </summary>
        public bool Enabled
        {
            get { return this.PickState.asl(); }

            set { this.PickState.asl(value); }
        }

        public bool IsHitPhysicsObject
        {
            get { return this.PickState.asm(); }
        }

        /// <summary>
        /// Returns null when the native state has no hit object. Otherwise it looks up the wrapper
        /// stored under HitObject.Index in the scene's PhysicsObjectManager, so HostScene must be
        /// set.
        /// </summary>
        public PhysicsObject HitPhysicsObject
        {
            get
            {
                if (this.PickState.HitObject == null)
                    return null;

                return this.HostScene.nativeIPhysicsScene.PhysicsObjectManager.Get(this.PickState.HitObject.Index);
            }
        }

        #endregion

        #region FUNCTION

        public void GetHitRay(ref Ray hitRay)
        {
            // HitRay is copied out once; then apc fills Position and apd fills Direction,
            // component by component, in the caller's Ray.
            Core.HitRay resultRay = this.PickState.HitRay;

            hitRay.Position.X = resultRay.apc.X;
            hitRay.Position.Y = resultRay.apc.Y;
            hitRay.Position.Z = resultRay.apc.Z;

            hitRay.Direction.X = resultRay.apd.X;
            hitRay.Direction.Y = resultRay.apd.Y;
            hitRay.Direction.Z = resultRay.apd.Z;
        }

        public void GetHitPosition(ref OpenTK.Vector3 hitPosition)
        {
            // Copies X, Y and Z of the native hit position into the caller's vector, overwriting
            // it entirely.
            Core.FloatVector3 resultHitPostion = this.PickState.HitPosition;

            hitPosition.X = resultHitPostion.X;
            hitPosition.Y = resultHitPostion.Y;
            hitPosition.Z = resultHitPostion.Z;
        }

        public void GetViewport(ref Viewport viewport)
        {
            // Field order: awh and awi go to X and Y, awj and awk to Width and Height, awl and awm
            // to MinDepth and MaxDepth.
            Core.ViewportData resultViewport = this.PickState.asc;

            viewport.X = resultViewport.awh;
            viewport.Y = resultViewport.awi;
            viewport.Width = resultViewport.awj;
            viewport.Height = resultViewport.awk;
            viewport.MinDepth = resultViewport.awl;
            viewport.MaxDepth = resultViewport.awm;
        }

        public void SetViewport(ref Viewport viewport)
        {
            // Starting from default means any field of ViewportData beyond these six is stored as
            // zero instead of keeping its previous value.
            Core.ViewportData resultViewport = default(Core.ViewportData);

            resultViewport.awh = viewport.X;
            resultViewport.awi = viewport.Y;
            resultViewport.awj = viewport.Width;
            resultViewport.awk = viewport.Height;
            resultViewport.awl = viewport.MinDepth;
            resultViewport.awm = viewport.MaxDepth;

            this.PickState.asc = resultViewport;
        }

        /// <summary>
        /// By-value twin of the ref overload, producing the same stored viewport.
        /// </summary>
        public void SetViewport(Viewport viewport)
        {
            Core.ViewportData resultViewport = default(Core.ViewportData);

            resultViewport.awh = viewport.X;
            resultViewport.awi = viewport.Y;
            resultViewport.awj = viewport.Width;
            resultViewport.awk = viewport.Height;
            resultViewport.awl = viewport.MinDepth;
            resultViewport.awm = viewport.MaxDepth;

            this.PickState.asc = resultViewport;
        }

        public void GetViewMatrix(ref OpenTK.Matrix4 view)
        {
            // Matrix4Data holds sixteen floats in row order: bvg to bvj form Row0, bvk to bvn
            // Row1, bvo to bvr Row2, and bvs to bvv Row3.
            Core.Matrix4Data resultView = this.PickState.asd;

            view.Row0.X = resultView.bvg;
            view.Row0.Y = resultView.bvh;
            view.Row0.Z = resultView.bvi;
            view.Row0.W = resultView.bvj;

            view.Row1.X = resultView.bvk;
            view.Row1.Y = resultView.bvl;
            view.Row1.Z = resultView.bvm;
            view.Row1.W = resultView.bvn;

            view.Row2.X = resultView.bvo;
            view.Row2.Y = resultView.bvp;
            view.Row2.Z = resultView.bvq;
            view.Row2.W = resultView.bvr;

            view.Row3.X = resultView.bvs;
            view.Row3.Y = resultView.bvt;
            view.Row3.Z = resultView.bvu;
            view.Row3.W = resultView.bvv;
        }

        public void SetViewMatrix(ref OpenTK.Matrix4 view)
        {
            // Left unassigned, so the compiler requires all sixteen fields to be set before the
            // store; a field missed in this mapping would not compile.
            Core.Matrix4Data resultView;

            resultView.bvg = view.Row0.X;
            resultView.bvh = view.Row0.Y;
            resultView.bvi = view.Row0.Z;
            resultView.bvj = view.Row0.W;

            resultView.bvk = view.Row1.X;
            resultView.bvl = view.Row1.Y;
            resultView.bvm = view.Row1.Z;
            resultView.bvn = view.Row1.W;

            resultView.bvo = view.Row2.X;
            resultView.bvp = view.Row2.Y;
            resultView.bvq = view.Row2.Z;
            resultView.bvr = view.Row2.W;

            resultView.bvs = view.Row3.X;
            resultView.bvt = view.Row3.Y;
            resultView.bvu = view.Row3.Z;
            resultView.bvv = view.Row3.W;

            // The whole matrix is written to asd in one assignment. Example:
            // Matrix4.CreateTranslation(1, 2, 3) in OpenTK puts its offset in Row3, so bvs, bvt
            // and bvu receive 1, 2 and 3, and bvv receives 1.
            this.PickState.asd = resultView;
        }

        public void GetWorldMatrix(ref OpenTK.Matrix4 world)
        {
            // The world matrix lives in ase, with the same row layout as the view matrix.
            Core.Matrix4Data resultWorld = this.PickState.ase;

            world.Row0.X = resultWorld.bvg;
            world.Row0.Y = resultWorld.bvh;
            world.Row0.Z = resultWorld.bvi;
            world.Row0.W = resultWorld.bvj;

            world.Row1.X = resultWorld.bvk;
            world.Row1.Y = resultWorld.bvl;
            world.Row1.Z = resultWorld.bvm;
            world.Row1.W = resultWorld.bvn;

            world.Row2.X = resultWorld.bvo;
            world.Row2.Y = resultWorld.bvp;
            world.Row2.Z = resultWorld.bvq;
            world.Row2.W = resultWorld.bvr;

            world.Row3.X = resultWorld.bvs;
            world.Row3.Y = resultWorld.bvt;
            world.Row3.Z = resultWorld.bvu;
            world.Row3.W = resultWorld.bvv;
        }

        public void SetWorldMatrix(ref OpenTK.Matrix4 world)
        {
            Core.Matrix4Data resultWorld;

            resultWorld.bvg = world.Row0.X;
            resultWorld.bvh = world.Row0.Y;
            resultWorld.bvi = world.Row0.Z;
            resultWorld.bvj = world.Row0.W;

            resultWorld.bvk = world.Row1.X;
            resultWorld.bvl = world.Row1.Y;
            resultWorld.bvm = world.Row1.Z;
            resultWorld.bvn = world.Row1.W;

            resultWorld.bvo = world.Row2.X;
            resultWorld.bvp = world.Row2.Y;
            resultWorld.bvq = world.Row2.Z;
            resultWorld.bvr = world.Row2.W;

            resultWorld.bvs = world.Row3.X;
            resultWorld.bvt = world.Row3.Y;
            resultWorld.bvu = world.Row3.Z;
            resultWorld.bvv = world.Row3.W;

            this.PickState.ase = resultWorld;
        }

        public void GetProjectionMatrix(ref OpenTK.Matrix4 projection)
        {
            // The projection matrix lives in asf, again with the same row layout.
            Core.Matrix4Data resultProjection = this.PickState.asf;

            projection.Row0.X = resultProjection.bvg;
            projection.Row0.Y = resultProjection.bvh;
            projection.Row0.Z = resultProjection.bvi;
            projection.Row0.W = resultProjection.bvj;

            projection.Row1.X = resultProjection.bvk;
            projection.Row1.Y = resultProjection.bvl;
            projection.Row1.Z = resultProjection.bvm;
            projection.Row1.W = resultProjection.bvn;

            projection.Row2.X = resultProjection.bvo;
            projection.Row2.Y = resultProjection.bvp;
            projection.Row2.Z = resultProjection.bvq;
            projection.Row2.W = resultProjection.bvr;

            projection.Row3.X = resultProjection.bvs;
            projection.Row3.Y = resultProjection.bvt;
            projection.Row3.Z = resultProjection.bvu;
            projection.Row3.W = resultProjection.bvv;
        }

        public void SetProjectionMatrix(ref OpenTK.Matrix4 projection)
        {
            Core.Matrix4Data resultProjection;

            resultProjection.bvg = projection.Row0.X;
            resultProjection.bvh = projection.Row0.Y;
            resultProjection.bvi = projection.Row0.Z;
            resultProjection.bvj = projection.Row0.W;

            resultProjection.bvk = projection.Row1.X;
            resultProjection.bvl = projection.Row1.Y;
            resultProjection.bvm = projection.Row1.Z;
            resultProjection.bvn = projection.Row1.W;

            resultProjection.bvo = projection.Row2.X;
            resultProjection.bvp = projection.Row2.Y;
            resultProjection.bvq = projection.Row2.Z;
            resultProjection.bvr = projection.Row2.W;

            resultProjection.bvs = projection.Row3.X;
            resultProjection.bvt = projection.Row3.Y;
            resultProjection.bvu = projection.Row3.Z;
            resultProjection.bvv = projection.Row3.W;

            this.PickState.asf = resultProjection;
        }

        public void GetScreenPosition(ref OpenTK.Vector2 screenPosition)
        {
            // The screen position is kept as a Core.TextureCoord, with X mapped to U and Y to V.
            Core.TextureCoord resultScreenPosition = this.PickState.asb;

            screenPosition.X = resultScreenPosition.U;
            screenPosition.Y = resultScreenPosition.V;
        }

        public void SetScreenPosition(ref OpenTK.Vector2 screenPosition)
        {
            Core.TextureCoord resultScreenPosition;

            resultScreenPosition.U = screenPosition.X;
            resultScreenPosition.V = screenPosition.Y;

            this.PickState.asb = resultScreenPosition;
        }

        public void SetScreenPosition(OpenTK.Vector2 screenPosition)
        {
            Core.TextureCoord resultScreenPosition;

            resultScreenPosition.U = screenPosition.X;
            resultScreenPosition.V = screenPosition.Y;

            this.PickState.asb = resultScreenPosition;
        }

        /// <summary>
        /// Example: SetScreenPosition(320, 240) stores U 320 and V 240 unchanged; no scaling or
        /// clamping to the viewport happens here.
        /// </summary>
        public void SetScreenPosition(float x, float y)
        {
            Core.TextureCoord resultScreenPosition;

            resultScreenPosition.U = x;
            resultScreenPosition.V = y;

            this.PickState.asb = resultScreenPosition;
        }

        /// <summary>
        /// Forwards to PickState.chr(). None of the setters call it, so the hit getters report
        /// whatever PickState holds after the last Update.
        /// </summary>
        public void Update()
        {
            this.PickState.chr();
        }

        #endregion

        #region INTERNAL_FUNCTION

        /// <summary>
        /// Replaces the native state, engine and scene together; a null state here makes
        /// IsEnveloped false.
        /// </summary>
        internal void Reinitialize(
            PhysicsEngine engine,
            PhysicsScene scene,
            Core.PickingState nativeIScreenToRayController)
        {
            this.PickState = nativeIScreenToRayController;

            this.HostEngine = engine;

            this.HostScene = scene;
        }

        #endregion
    }
}
