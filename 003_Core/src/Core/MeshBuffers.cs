/*
 * Holds the working buffers for one mesh, owned by an ObjectData inside a ControllerSet. These are
 * a four-vertex quad of per-vertex arrays, a set of two-dimensional grids, and id-keyed maps and
 * lists for tracking objects. The constructor allocates the quad arrays and empty collections,
 * then calls Reset last.
 */
using OpenTK;

namespace Core
{
	internal sealed partial class MeshBuffers
	{
		//
		// private
		//

		private string name;
		private ObjectData owner;
		private ControllerSet container;
		private bool isInitialized;
		private RigidGroupObject rigidGroup;
		private GroupInfo groupInfo;
		private GroupState pose;
		private GroupState previousPose;

		//
		// internal
		//

		public int VertexCount = 0;
		public int BufferCount = 0;
		/// <summary>
		/// FloatVector3 is a struct, so Origin and Scale both start as the all-zero vector; Scale
		/// therefore starts at zero, not at unit scale.
		/// </summary>
		public FloatVector3 Origin = new FloatVector3();
		public FloatVector3 Offset;
		public FloatVector3 Scale = new FloatVector3();
		public float Radius;
		public bool IsClosed;
		public bool IsOpen;

		private AxisAlignedBox bounds;
		/// <summary>
		/// Both flags start false, so the bounds box counts as not yet computed.
		/// </summary>
		private bool boundsValid = false;
		private bool boundsDirty = false;

		public int[] Indices;
		public int[] SourceIndices;
		public FloatVector3[] Positions;
		public FloatVector3[] Normals;
		public TextureCoord[] TexCoords;
		public float[] Weights;
		public float[] Heights;
		private ItemList<FloatVector3> tempPositions;

		/// <summary>
		/// None of the two-dimensional arrays are allocated by the constructor, so they stay null
		/// after construction.
		/// </summary>
		public float[,] Distances;
		public float[,] Offsets;
		public float[,] Coefficients;

		public FloatVector3[,] GridPositions;
		public FloatVector3[,] GridNormals;
		public TextureCoord[,] GridTexCoords;

		public HashMap<uint,ObjectData> ActiveObjects;
		public HashMap<uint,ObjectData> PendingObjects;
		public HashMap<uint,int> IndexById;

		public ItemList<uint> FreeIds;
		public ItemList<uint> RemovedIds;
		public ItemList<uint> PendingIds;

		public ItemList<float> Delays;
		public ItemList<float> Timings;
		public ItemList<float> Durations;

		public HashMap<uint,string> NamesById;

		public HashMap<uint,string> LabelsById;

		//
		// internal: constructor
		//
		public MeshBuffers( ObjectData objectOwner, ControllerSet controllerSet )
		{
			owner = objectOwner;
			container = controllerSet;

			rigidGroup = new RigidGroupObject( null, null, null );
			groupInfo = new GroupInfo( null, null, null );
			pose = previousPose = GroupState.Identity();

			// Two triangles over vertices 0 to 3 that share the edge between vertices 1 and 2 and
			// together form a quad. Each per-vertex array below has four entries to match.
			Indices = new int[]
			{
				0, 1, 2,
				2, 1, 3
			};

			SourceIndices = new int[4];
			Positions = new FloatVector3[4];
			Normals = new FloatVector3[4];
			TexCoords = new TextureCoord[4];
			Weights = new float[4];
			Heights = new float[4];
			tempPositions = new ItemList<FloatVector3>();

			ActiveObjects = new HashMap<uint,ObjectData>();
			PendingObjects = new HashMap<uint,ObjectData>();
			IndexById = new HashMap<uint,int>();

			FreeIds = new ItemList<uint>();
			RemovedIds = new ItemList<uint>();
			PendingIds = new ItemList<uint>();

			Delays = new ItemList<float>();
			Timings = new ItemList<float>();
			Durations = new ItemList<float>();
			NamesById = new HashMap<uint,string>();
			LabelsById = new HashMap<uint,string>();
			// Runs after every collection is allocated, so Reset can work on all of them.
			Reset();
		}
	}
}
