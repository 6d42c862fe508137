using OpenTK;

namespace Fenrotro.MataliPhysics
{
	/// <summary> Convex volume body. </summary>
	public sealed class Frustum
	{
		internal Core.WaterSurfaceFactory source;
		internal PhysicsEngine engineRef;
		internal PhysicsScene sceneRef;
		/// <summary>
		/// Built on first access to FrustumPhysicsObject. ClearPhysicsObject resets it, and Rebind
		/// may replace it.
		/// </summary>
		internal PhysicsObject cachedObject;

		internal Frustum(PhysicsEngine engine, PhysicsScene scene, Core.WaterSurfaceFactory source)
		{
			this.source = source;
			this.engineRef = engine;
			this.sceneRef = scene;
			this.cachedObject = null;
		}

		/// <summary> Gets the engine associated with. </summary>
		public PhysicsEngine Engine { get { return engineRef; } }

		/// <summary> Gets the scene associated with. </summary>
		public PhysicsScene Scene { get { return sceneRef; } }

		/// <summary> Returns true, if this instance is enveloped/encapsulated. </summary>
		public bool IsEnveloped { get { return source != null; } }

		/// <summary> Returns the convex volume body of the frustum. </summary>
		public PhysicsObject FrustumPhysicsObject
		{
			get
			{
				// The wrapper is created once and reused; every later call returns the same
				// instance until the cache is cleared.
				return cachedObject == null ? cachedObject = new PhysicsObject(engineRef, sceneRef, source.akj()) : cachedObject;
			}
		}

		/// <summary> Returns the total number of plane obtained from convex volume body. </summary>
		public int PlaneCount
		{
			get
			{
				return source.akj().Length;
			}
		}

		/// <summary> Returns the total number of planes intersection corners which obtained from convex volume body. </summary>
		public int CornerCount
		{
			get
			{
				return source.akj().Length;
			}
		}

		/// <summary> Gets the frustum matrix. </summary>
		public void GetFrustumMatrix(ref Matrix4 frustum)
		{
			Core.Matrix4Data inner = source.akj();
			// All sixteen elements are copied row by row with no transpose; Update writes them
			// back in the same order.
			frustum.Row0.X = inner.bvg;
			frustum.Row0.Y = inner.bvh;
			frustum.Row0.Z = inner.bvi;
			frustum.Row0.W = inner.bvj;
			frustum.Row1.X = inner.bvk;
			frustum.Row1.Y = inner.bvl;
			frustum.Row1.Z = inner.bvm;
			frustum.Row1.W = inner.bvn;
			frustum.Row2.X = inner.bvo;
			frustum.Row2.Y = inner.bvp;
			frustum.Row2.Z = inner.bvq;
			frustum.Row2.W = inner.bvr;
			frustum.Row3.X = inner.bvs;
			frustum.Row3.Y = inner.bvt;
			frustum.Row3.Z = inner.bvu;
			frustum.Row3.W = inner.bvv;
		}

		/// <summary> Updates frustum matrix. </summary>
		public void Update(ref Matrix4 viewProjection)
		{
			Core.Matrix4Data inner;
			inner.bvg = viewProjection.Row0.X;
			inner.bvh = viewProjection.Row0.Y;
			inner.bvi = viewProjection.Row0.Z;
			inner.bvj = viewProjection.Row0.W;
			inner.bvk = viewProjection.Row1.X;
			inner.bvl = viewProjection.Row1.Y;
			inner.bvm = viewProjection.Row1.Z;
			inner.bvn = viewProjection.Row1.W;
			inner.bvo = viewProjection.Row2.X;
			inner.bvp = viewProjection.Row2.Y;
			inner.bvq = viewProjection.Row2.Z;
			inner.bvr = viewProjection.Row2.W;
			inner.bvs = viewProjection.Row3.X;
			inner.bvt = viewProjection.Row3.Y;
			inner.bvu = viewProjection.Row3.Z;
			inner.bvv = viewProjection.Row3.W;
			source.akj(ref inner);
		}

		/// <summary> Updates frustum matrix. </summary>
		public void Update(ref Matrix4 view, ref Matrix4 projection)
		{
			Matrix4 viewProjection;
			// OpenTK's Mult(view, projection) computes view * projection in OpenTK's row-vector
			// convention; swapping the arguments gives a different matrix.
			Matrix4.Mult(ref view, ref projection, out viewProjection);
			this.Update(ref viewProjection);
		}

		/// <summary> Gets plane of frustum from predetermined position. </summary>
		public void GetPlane(int position, ref Plane plane)
		{
			// position is not checked here; it must lie in 0 to PlaneCount - 1.
			Core.SurfaceFrame frustumPlane = source.akj()[position];
			plane.Normal.X = frustumPlane.Normal.X;
			plane.Normal.Y = frustumPlane.Normal.Y;
			plane.Normal.Z = frustumPlane.Normal.Z;
			// The explicit cast narrows Distance to the float Plane.D.
			plane.D = (float)frustumPlane.Distance;
		}

		/// <summary> Gets corner of frustum from predetermined position. </summary>
		public void GetCorner(int position, ref Vector3 corner)
		{
			// position is not checked here; it must lie in 0 to CornerCount - 1.
			Core.FloatVector3 frustrumCorner = source.akj()[position];
			corner.X = frustrumCorner.X;
			corner.Y = frustrumCorner.Y;
			corner.Z = frustrumCorner.Z;
		}

		// Contracts - Not Published

		internal void ClearPhysicsObject()
		{
			cachedObject = null;
		}

		internal void Rebind(PhysicsEngine engine, PhysicsScene scene, Core.WaterSurfaceFactory source)
		{
			this.source = source;
			this.engineRef = engine;
			this.sceneRef = scene;
			// The cached object is replaced only when the new source has a body; otherwise the
			// previous cached object is kept.
			if(source.Body != null)
			{
				cachedObject = new PhysicsObject(engineRef, sceneRef, this.source.Body);
				// Reinitialize runs right after construction with the same engine, scene and body.
				cachedObject.Reinitialize(engine, scene, this.source.Body);
			}
		}
	}
}
