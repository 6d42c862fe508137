/*
 * Holds state for one owner: screen, scale and viewport inputs, view, world and projection
 * matrices, hit fields and tuning values, with previous screen and scale kept beside the current
 * ones. The constructor stores owner and controllers, creates an empty object list and assigns
 * caption from EmbeddedResources.gn(1). It then calls cfa last, once those fields are set. Every
 * other field starts at its language default.
 */
namespace Core
{
	sealed partial class PhysicsSolver
	{
		private ObjectData owner;
		private ControllerSet controllers;
		private bool initialized;
		public bool Active;
		private CompositeObject composite;
		private ItemList<ObjectData> objects;
		public bool Paused;
		public TextureCoord Screen;
		public float Scale;
		private bool previousSet;
		private TextureCoord previousScreen;
		private float previousScale;
		private FloatVector3 position;
		public ViewportData Viewport;
		public Matrix4Data View;
		public Matrix4Data World;
		public Matrix4Data Projection;
		public bool IsHit;
		private bool hitTested;
		private SegmentData segment;
		private HitRay ray;
		private ObjectData hitObject;
		private FloatVector3 hitPoint;
		private float hitDistance;
		public float Damping;
		public float Stiffness;
		public float Restitution;
		public bool EnableDebug;
		public bool EnableTrace;
		public bool IsPaused;
		public bool IsLoaded;
      private string caption;
      private string text;

      public PhysicsSolver(ObjectData owner, ControllerSet controllers)
		{
			this.owner = owner;
			this.controllers = controllers;
			objects = new ItemList<ObjectData>();
			caption = EmbeddedResources.gn(1);
			cfa();
		}
	}
}
