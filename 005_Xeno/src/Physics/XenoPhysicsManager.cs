/*
 * Owns a physics engine and one scene, both created in the constructor, and advances that scene on
 * each module update. The constructor also stores itself in the static Instance field, which
 * XenoCollider reads to reach the manager. If more than one manager is constructed, only the
 * latest one is reachable through Instance. CastHit is a plain record of a ray result: whether it
 * hit, plus the impact point, normal, origin, shape handle and node.
 */
using System;

using OpenTK;
using OpenTK.Graphics.OpenGL;
using Xeno.Core;


using Fenrotro.MataliPhysics;


namespace Xeno.Physics
{
	/// <summary>
	/// Class that manages all Xeno physics.
	/// </summary>
	public class XenoPhysicsManager : XenoModule
	{
		public bool DebugSceneVisually		= true;

		#region Variables
		private float dt; //Timestep
		private float du; //Timemod
		private PhysicsEngine pe;
		private PhysicsScene ps;
		#endregion
		#region get/set
		public float TimeStep {
			get { return dt; }
			set { dt = value; }
		}
		public float TimeMod {
			get { return du; }
			set { du = value; }
		}

		public PhysicsEngine PE {
			get { return pe; }
			set { pe = value; }
		}

		public PhysicsScene PS {
			get { return ps; }
			set { ps = value; }
		}
		#endregion

		public XenoPhysicsManager(string name)
		{
			// Create the physics engine.
			PE				= new PhysicsEngine("XenoPhysicsManager_Engine001");

			//Create a 3d physics scene.
			PS				= PE.Factory.PhysicsSceneManager.Create("XenoPhysicsManager_Scene001");

			// Assigned after the engine and scene exist, so Instance never exposes a manager
			// without them; a second manager replaces the first here.
			Instance		= this;
		}

		/// <summary>
		/// Global raycast.  Dosent quite work yet.
		/// </summary>
		/// <param name="origin">Raycast origin</param>
		/// <param name="dir">Raycast direction</param>
		/// <param name="dis">Raycast distance</param>
		/// <returns>Information of the impact</returns>
		public CastHit Raycast(Vector3 origin, Vector3 dir, float dis) {
			return null;
		}


		public override void DoUpdate() {
			// Advances the scene by a constant 0.1 on every call, whatever the frame time or
			// TimeStep value.
			PS.Simulate(0.1f);
		}

		/// <summary>
		/// Stays null until a manager is constructed.
		/// </summary>
		public static XenoPhysicsManager Instance = null;
	}
	#region Cast Stuff
	public class CastHit {
		private Vector3 impact_point;
		private bool hit;
		private Vector3 impact_normal;
		private Vector3 origin;

		public Vector3 ImpactPoint
		{
			get { return impact_point; }
			set { impact_point = value; }
		}

		public bool Hit
		{
			get { return hit; }
			set { hit = value; }
		}

		public Vector3 ImpactNormal
		{
			get { return impact_normal; }
			set { impact_normal = value; }
		}

		public Vector3 Origin
		{
			get { return origin; }
			set { origin = value; }
		}
		
		/// <summary>
		/// Native handle of the shape that was hit; it has the same type as the keys of
		/// XenoCollider.ShapeMap.
		/// </summary>
		private IntPtr shape;
		public IntPtr NxShape
		{
			get { return shape; }
			set { shape = value; }
		}

		private XenoNode hitnode;
		public XenoNode ImpactNode
		{
			get { return hitnode; }
			set { hitnode = value; }
		}
	}
	#endregion
}
