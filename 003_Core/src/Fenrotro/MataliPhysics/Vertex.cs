/*
 * Wraps a native Core.VertexData that belongs to a triangle mesh region, along with the engine and
 * scene it lives in. Position, normal and texture coordinates are copied between OpenTK vectors
 * and the native FloatVector3 and TextureCoord fields. Position and texture have setters, while
 * the normal is read only. Each position write also stamps aqg with Core.Timing.zd().
 */
namespace Fenrotro.MataliPhysics
{
    public sealed class Vertex
    {
        internal Core.VertexData Data;

        internal PhysicsEngine HostEngine;

        internal PhysicsScene HostScene;

        internal TriangleMeshRegion Region;

        internal Vertex(PhysicsEngine engine, PhysicsScene scene, TriangleMeshRegion triangleMeshRegion, Core.VertexData nativeIVertex)
        {
            this.Data = nativeIVertex;

            // A null native vertex returns early and leaves engine, scene and region null;
            // Reinitialize has no such early return.
            if (this.Data == null) return;

            this.HostEngine = engine;

            this.HostScene = scene;

            this.Region = triangleMeshRegion;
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
            get { return (this.Data != null); }
        }

        #endregion

        #region GET/SET - PROPERTY

        public string Name
        {
            get { return this.Data.kh(); }

            // The name is read from Data but set through Data.Binding, which receives the vertex
            // and the new name.
            set { this.Data.Binding.__ndc0e9c3658a1a3ed1ec94274(this.Data, value); }
        }

        public int Index
        {
            get { return this.Data.Index; }
        }

        #endregion

        #region FUNCTION

        public void GetPosition(ref OpenTK.Vector3 position)
        {
            Core.FloatVector3 resultPosition = this.Data.aqd;

            position.X = resultPosition.X;
            position.Y = resultPosition.Y;
            position.Z = resultPosition.Z;
        }

        public void SetPosition(ref OpenTK.Vector3 position)
        {
            Core.FloatVector3 resultPosition;

            resultPosition.X = position.X;
            resultPosition.Y = position.Y;
            resultPosition.Z = position.Z;

            this.Data.aqd = resultPosition;
            // Every SetPosition overload records Core.Timing.zd() in aqg right after storing the
            // position; SetTexture writes no such stamp.
            this.Data.aqg = Core.Timing.zd();
        }

        public void SetPosition(OpenTK.Vector3 position)
        {
            Core.FloatVector3 resultPosition;

            resultPosition.X = position.X;
            resultPosition.Y = position.Y;
            resultPosition.Z = position.Z;

            this.Data.aqd = resultPosition;
            this.Data.aqg = Core.Timing.zd();
        }

        public void SetPosition(float x, float y, float z)
        {
            Core.FloatVector3 resultPosition;

            resultPosition.X = x;
            resultPosition.Y = y;
            resultPosition.Z = z;

            this.Data.aqd = resultPosition;
            this.Data.aqg = Core.Timing.zd();
        }

        /// <summary>
        /// Only a getter exists for the normal. Nothing in this class writes aqe, so setting a
        /// position here leaves it as it was.
        /// </summary>
        public void GetNormal(ref OpenTK.Vector3 normal)
        {
            Core.FloatVector3 resultNormal = this.Data.aqe;

            normal.X = resultNormal.X;
            normal.Y = resultNormal.Y;
            normal.Z = resultNormal.Z;
        }

        public void GetTexture(ref OpenTK.Vector2 texture)
        {
            // U goes to X and V to Y, matching the screen-position mapping in
            // ScreenToRayController.
            Core.TextureCoord resultTexture = this.Data.aqf;

            texture.X = resultTexture.U;
            texture.Y = resultTexture.V;
        }

        public void SetTexture(ref OpenTK.Vector2 texture)
        {
            Core.TextureCoord resultTexture;

            resultTexture.U = texture.X;
            resultTexture.V = texture.Y;

            this.Data.aqf = resultTexture;
        }

        public void SetTexture(OpenTK.Vector2 texture)
        {
            Core.TextureCoord resultTexture;

            resultTexture.U = texture.X;
            resultTexture.V = texture.Y;

            this.Data.aqf = resultTexture;
        }

        /// <summary>
        /// Example: SetTexture(0.5f, 1f) stores U 0.5 and V 1, with no clamping and no position
        /// stamp.
        /// </summary>
        public void SetTexture(float x, float y)
        {
            Core.TextureCoord resultTexture;

            resultTexture.U = x;
            resultTexture.V = y;

            this.Data.aqf = resultTexture;
        }

        #endregion

        #region INTERNAL_FUNCTION

        //Internal Functions

        internal void Reinitialize(
            PhysicsEngine engine, 
            PhysicsScene scene, 
            TriangleMeshRegion triangleMeshRegion, 
            Core.VertexData nativeIVertex)
        {
            // Retargets the wrapper to another native vertex, engine, scene and region all at
            // once.
            this.Data = nativeIVertex;

            this.HostEngine = engine;

            this.HostScene = scene;

            this.Region = triangleMeshRegion;
        }

        #endregion
    }
}
