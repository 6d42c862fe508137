namespace Core
{
    /// <summary>
    /// Represents a water body class. This class cannot be inherited.
    /// </summary>
    internal sealed partial class WaterSurface
    {
        /// <summary>
        /// Represents the entity identifier this water component is bound to.
        /// </summary>
        private ObjectData owner;

        /// <summary>
        /// Refers to the high level water object.
        /// </summary>
        private ControllerSet controllers;

        /// <summary>
        /// Represents the state of the object.
        /// </summary>
        private bool isCreated;

        /// <summary>
        /// Represents world minimum position of this AABB per x, y and z 
        /// directions respectively.
        /// </summary>
        public FloatVector3 MinCorner;

        /// <summary>
        /// Represents the world maximum position of this AABB per x, y 
        /// and z directions respectively.
        /// </summary>
        public FloatVector3 MaxCorner;

        /// <summary>
        /// Represents the grid cell size.
        /// </summary>
        public float CellSize;

        /// <summary>
        /// Represents the grid cell count of this water body in x direction.
        /// </summary>
        public int CellCountX;

        /// <summary>
        /// Represents the grid cell count of this water body in z direction.
        /// </summary>
        public int CellCountZ;

        /// <summary>
        /// Represents the surface offset.
        /// </summary>
        public FloatVector3 SurfaceOffset;

        /// <summary>
        /// Represents the water density.
        /// </summary>
        public float Density;

        /// <summary>
        /// Represents the linear damping of the water area.
        /// </summary>
        public float LinearDamping;

        /// <summary>
        /// Represents angular damping of the water area.
        /// </summary>
        public float AngularDamping;

        /// <summary>
        /// Represents linear damping of the water surface.
        /// </summary>
        public float SurfaceDamping;

        /// <summary>
        /// Represents the complete velocity multiplication factor used for surface and 
        /// perturbation velocity computation for the rigid bodies in the local
        /// water area.
        /// </summary>
        public float SurfaceVelocityFactor;

        /// <summary>
        /// Represents the perturbation amplitude factor used velocity computation. 
        /// This value is the factor where the height difference between the 
        /// water surface point and rigid body is multiplied with.
        /// </summary>
        public float SurfaceAmplitudeFactor;

        /// <summary>
        /// Represents the minimum amplitude for surface velocity computation.
        /// It limits amplitude downwards in character.
        /// </summary>
        public float MinSurfaceAmplitude;

        /// <summary>
        /// Represents the maximum amplitude for surface velocity computation.
        /// It limits amplitude upwards in character.
        /// </summary>
        public float MaxSurfaceAmplitude;

        /// <summary>
        /// Represents whether the water is a dynamic water or not (static).
        /// </summary>
        public bool DynamicSurface;

        /// <summary>
        /// Represents whether the dynamic water surface is updated or not at each 
        /// dynamic frame (for proper usage).
        /// </summary>
        public bool DynamicSurfaceUpdate;

        /// <summary>
        /// Represents whether to compute a new mesh or to use the previously
        /// computed mesh.
        /// </summary>
        private bool useCachedMesh;

        /// <summary>
        /// Represents the bounding box of the water.
        /// </summary>
        private AxisAlignedBox bounds;

        /// <summary>
        /// Represents the angle for perturbation during sine computation.
        /// </summary>
        private float sinAngle;

        /// <summary>
        /// Represents the angle for perturbation during cosine computation.
        /// </summary>
        private float cosAngle;

        /// <summary>
        /// Represents the internal buffer.
        /// </summary>
        private RigidGroupObject rigidGroup;

        /// <summary>
        /// Represents the internal buffer.
        /// </summary>
        private GroupInfo groupInfo;

        /// <summary>
        /// Represents the internal buffer.
        /// </summary>
        private GroupState firstState;

        /// <summary>
        /// Represents the internal buffer.
        /// </summary>
        private GroupState secondState;

        /// <summary>
        /// Represents the internal integer buffer for index storage.
        /// </summary>
        public int[] TriangleIndices;

        /// <summary>
        /// Represents the internal integer buffer for index storage.
        /// </summary>
        public int[] QuadIndices;

        /// <summary>
        /// Represents the internal buffer for vertex storage.
        /// </summary>
        public FloatVector3[] Positions;

        /// <summary>
        /// Represents the internal buffer for normal storage.
        /// </summary>
        public FloatVector3[] Normals;

        /// <summary>
        /// Represents the internal buffer for uv storage.
        /// </summary>
        public TextureCoord[] TexCoords;

        /// <summary>
        /// Represents the internal buffer for mesh vertex x-axis storage.
        /// </summary>
        public float[] XPositions;

        /// <summary>
        /// Represents the internal buffer for mesh vertex y-axis storage.
        /// </summary>
        public float[] YPositions;

        /// <summary>
        /// Represents the internal buffer for mesh vertex z-axis storage.
        /// </summary>
        public float[] ZPositions;

        /// <summary>
        /// Represents the internal scratch buffer.
        /// </summary>
        public float[] Scratch;

        /// <summary>
        /// Represents the internal buffer for mesh normal x-axis storage.
        /// </summary>
        public float[] XNormals;

        /// <summary>
        /// Represents the internal buffer for mesh normal y-axis storage.
        /// </summary>
        public float[] YNormals;

        /// <summary>
        /// Represents the internal buffer for mesh normal z-axis storage.
        /// </summary>
        public float[] ZNormals;

        /// <summary>
        /// Represents the internal buffer for mesh uv u-axis storage.
        /// </summary>
        public float[] UCoords;

        /// <summary>
        /// Represents the internal buffer for mesh uv v-axis storage.
        /// </summary>
        public float[] VCoords;

        /// <summary>
        /// Represents the height samples.
        /// </summary>
        public ItemList<float> HeightSamples;

        /// <summary>
        /// Creates a new water volume object.
        /// </summary>
        /// <param name="owner">The entity identifier this water component
        /// to be bound to.</param>
        /// <param name="controllers">The high level water object.</param>
        public WaterSurface(ObjectData owner, ControllerSet controllers)
        {
            this.owner = owner;
            this.controllers = controllers;
            rigidGroup = new RigidGroupObject(null, null, null);
            groupInfo = new GroupInfo(null, null, null);
            // Both fields get the same value. If GroupState is a class, they share one instance.
            firstState = secondState = GroupState.CreateDefault();
            // These six indices split each quad into two triangles, using the corner slots 0 to 3
            // (bottom-left, top-left, bottom-right, top-right). Every quad then yields 6 output
            // vertices or indices.
            TriangleIndices = new int[] { 0, 1, 2, 2, 1, 3 };
            QuadIndices = new int[4];
            Positions = new FloatVector3[4];
            Normals = new FloatVector3[4];
            TexCoords = new TextureCoord[4];
            HeightSamples = new ItemList<float>();
            Initialize();
        }

    }

    /// <summary>
    /// Represents a factory of water surface data.
    /// </summary>
    internal sealed class WaterSurfaceFactory
    {
        /// <summary>
        /// Refers to the high level object.
        /// </summary>
        private PhysicsBodyCore core;

        private Matrix4Data matrix;

        /// <summary>
        /// Represents the list of the planes.
        /// </summary>
        private Surface[] planes;

        /// <summary>
        /// Declares an array of corner vertices.
        /// </summary>
        private FloatVector3[] corners;

        /// <summary>
        /// Represents the body identifier.
        /// </summary>
        public ObjectData Body;

        private GroupInfo groupInfo;

        private RigidGroupObject rigidGroup;

        private GroupState state;

        /// <summary>
        /// Creates a new <see cref="WaterSurfaceFactory"/> object with the required 
        /// parameters.
        /// </summary>
        /// <param name="core">The high level object.</param>
        public WaterSurfaceFactory(PhysicsBodyCore core)
        {
            this.core = core;
            planes = new Surface[6];
            corners = new FloatVector3[8];
            groupInfo = new GroupInfo(core.World.Identity, core.World.Policy, core.World.Policy.Renderer.GetBinding());
            rigidGroup = new RigidGroupObject(core.World.Identity, core.World.Policy, core.World.Policy.Renderer.GetBinding());
            state = GroupState.CreateDefault();
            // Binding must come after groupInfo and state exist, since the group is linked to both
            // here.
            rigidGroup.Bind(groupInfo, ref state, Defaults.ZeroValue);
        }
    }
}
