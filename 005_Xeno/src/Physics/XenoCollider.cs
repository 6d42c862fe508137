/*
 * Holds per-node collider state: a physics actor handle, a shape handle, shape objects and a
 * two-slot bounding box. A static map links native shape handles back to nodes. XenoMeshCollider
 * adds vertex, index and pointer fields plus a data handle.
 */
using System;
using System.Collections.Generic;

using OpenTK;

using Fenrotro.MataliPhysics;
using Xeno.Core;
using Xeno.Render;


namespace Xeno.Physics
{
	/// <summary>
	/// Non-Functional
	/// </summary>
	public class XenoCollider : XenoModule {
		/// <summary>
		/// Static, so one map is shared by every collider.
		/// </summary>
		public static Dictionary<IntPtr, XenoNode> ShapeMap = new Dictionary<IntPtr, XenoNode>();

		#region Get/Set
		private IntPtr actor;
		public IntPtr Actor {
			get { return actor; }
			set { actor = value; }
		}

		private Vector3[] bounds;
		public Vector3[] BoundingBox {
			get { return bounds; }
			set { bounds = value; }
		}

		private IntPtr shape;
		public IntPtr Shape {
			get { return shape; }
			set { shape = value; }
		}

		private ShapePrimitive sp;
		public ShapePrimitive SP {
			get { return sp; }
			set { sp = value; }
		}

		private Shape s;
		public Shape S {
			get { return s; }
			set { s = value; }
		}
		#endregion

		public XenoCollider(string name, XenoNode attached) {
			Attached = attached;

			// Reads the physics manager singleton, so a XenoPhysicsManager must be constructed
			// first or this throws a NullReferenceException.
			XenoNode pm = XenoPhysicsManager.Instance.Attached;

			// Two slots, both zero vectors until set.
			BoundingBox = new Vector3[2];
		}
	}
	public class XenoMeshCollider : XenoCollider {

		float[] verts;
		int[] indices;
		IntPtr vp;
		IntPtr tp;
		/// <summary>
		/// Unsafe pointer fields, so the project must be compiled with unsafe code enabled.
		/// </summary>
		unsafe void* vap;
		unsafe void* tap;

		public XenoMeshCollider(string name, XenoNode attached)
			: base(name, attached) {
		}

		IntPtr data;
		public IntPtr _Data
		{
			get { return data; }
			set { data = value; }
		}
	}
}
