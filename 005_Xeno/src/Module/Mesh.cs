using System;
using System.Drawing;


using System.Collections.Generic;

using OpenTK;
using OpenTK.Graphics.OpenGL;

using Xeno.Core;

namespace Xeno.Module
{
	/// <summary>
	/// Mesh module holding a shared vertex list and a triangle list of indices into it; derived
	/// vectors are recomputed only by UpdateNormals.
	/// </summary>
	public class XenoMesh : XenoModule {
		[XenoProp("Test Value", typeof(float))]
		public float TestValue;

		#region Variables
		private List<XenoVertex> vertices;				// Vertex list
		private List<XenoTriangle> triangles;			// Triangle list
		private Vector3 scale;							// Scale of the mesh
		private bool flipNormals = false;				// Inverts normals if true
		#endregion
		#region Get/Set
		public List<XenoVertex> Vertices {
			set { vertices = value; }
			get { return vertices; }
		}

		/// <summary>
		/// The entire triangle list.
		/// </summary>
		public List<XenoTriangle> Triangles {
			set { triangles = value; }
			get { return triangles; }
		}

		/// <summary>
		/// The scale of the mesh.
		/// </summary>
		[XenoProp("Scale", typeof(OpenTK.Vector3))]
		public Vector3 Scale {
			get { return scale; }
			set { scale = value; }
		}

		/// <summary>
		/// Flips the normals if true.
		/// </summary>
		[XenoProp("Flip Normals", typeof(bool))]
		public bool FlipNormals {
			get { return flipNormals; }
			set { flipNormals = value; }
		}
		#endregion
		#region Public Functions
		/// <summary>
		/// List.Remove drops one match per call, so the loop repeats until no null triangle is
		/// left.
		/// </summary>
		public void CleanMesh() {
			while (Triangles.Contains(null))
				Triangles.Remove(null);
		}
		/// <summary>
		/// Updates normals, tangents, and binormals.
		/// </summary>
		public void UpdateNormals() {
			CleanMesh();

			// Reset all normals/tangents/binormals
			foreach (XenoVertex vert in Vertices) {
				vert.Normal	   = vert.Tangent = vert.BiNormal = OpenTK.Vector3.Zero;
			}

			// Counts triangles per vertex, so vertices no triangle uses are left alone below; C#
			// already zeroes new arrays.
			int[] tally = new int[Vertices.Count];			// Keep track of how much the vertex occurs in triangles
			for (int i = 0; i < Vertices.Count; i++) {
				tally[i] = 0;
			}
			// Read once before the loop; triangles pointing at or past this index are skipped
			// instead of throwing.
			int count = Vertices.Count;

			foreach (XenoTriangle tri in Triangles) {
				Vector3 nor = Vector3.Zero;
				Vector3 tan = Vector3.Zero;
				Vector3 bino= Vector3.Zero;

				if (tri == null) { continue; }
				// Only the upper bound is checked, so a negative index still throws when the list
				// is indexed.
				if (tri.V1 >= count || tri.V2 >= count || tri.V3 >= count) { continue; }

				CalculateNormals(
					ref nor, ref tan, ref bino,									// Out normals
					Vertices[tri.V1].Position, Vertices[tri.V2].Position, Vertices[tri.V3].Position,	// Triangle vertex positions
					Vertices[tri.V1].Tex0,   Vertices[tri.V2].Tex0,   Vertices[tri.V3].Tex0);			// Texcoord positions

				// Each triangle adds to its corners, so a vertex shared by several triangles gets
				// the average of their vectors below.
				Vertices[tri.V1].Normal += nor;	 Vertices[tri.V2].Normal += nor;   Vertices[tri.V3].Normal += nor;	//assigning normals
				Vertices[tri.V1].Tangent += tan;  Vertices[tri.V2].Tangent += tan;  Vertices[tri.V3].Tangent += tan;	//assigning tangents
				Vertices[tri.V1].BiNormal += bino;Vertices[tri.V2].BiNormal += bino;Vertices[tri.V3].BiNormal += bino;	//assigning bi-normals

				tally[tri.V1]++;
				tally[tri.V2]++;
				tally[tri.V3]++;
			}
			// Normalizing a sum gives its average's direction; unused vertices stay zero.
			for (int i = 0; i < count; i++) {
				if (tally[i] == 0) { continue; }
				Vertices[i].Normal = Vector3.Normalize(Vertices[i].Normal);
				Vertices[i].Tangent = Vector3.Normalize(Vertices[i].Tangent);
				Vertices[i].BiNormal = Vector3.Normalize(Vertices[i].BiNormal);
			}
			// Runs after all triangles are processed, so flipping affects only normals; tangents
			// and binormals keep their direction.
			if (flipNormals) {
				int j = 0;
				foreach (XenoVertex v in Vertices) {
					v.Normal = -v.Normal;
					j++;
				}
			}
		}
		//exercutes the math magic to find our normals.
		internal void CalculateNormals(ref Vector3 normal, ref Vector3 tangent, ref Vector3 binormal, Vector3 vt1, Vector3 vt2, Vector3 vt3, Vector3 tc1, Vector3 tc2, Vector3 tc3) {
			Vector3 side0 = vt1 - vt2;
			Vector3 side1 = vt3 - vt1;
			// Cross(vt3 - vt1, vt1 - vt2); for (0,0,0), (1,0,0), (0,1,0) this gives (0,0,1). A
			// degenerate triangle gives a zero cross product and the normalized result is not a
			// usable direction.
			normal = Vector3.Cross(side1, side0);
			normal.Normalize();

			// Tex0.X feeds the binormal and Tex0.Y the tangent below.
			float deltaV0 = tc1.X - tc2.X;
			float deltaV1 = tc3.X - tc1.X;
			binormal = side0 * deltaV1 - side1 * deltaV0;
			binormal.Normalize();

			float deltaU0 = tc1.Y - tc2.Y;
			float deltaU1 = tc3.Y - tc1.Y;
			tangent = side0 * deltaU1 - side1 * deltaU0;
			tangent.Normalize();


			Vector3 tangentCross = Vector3.Cross(tangent, binormal);
			// Flips the binormal so tangent x binormal points along the normal, and the frame
			// stays right-handed even with mirrored texture coordinates.
			if (Vector3.Dot(tangentCross, normal) < 0.0f) {
				binormal = binormal * -1;
			}
			return;
		}

		/// <summary>
		/// Returns {min, max} corners; a mesh with no vertices gives two zero vectors.
		/// </summary>
		public Vector3[] BoundingBox {
			get {
				float maxX, maxY, maxZ, minX, minY, minZ;
				maxX = maxY = maxZ = minX = minY = minZ = 0;

				bool firstrun = true;
				foreach (XenoVertex v in Vertices) {
					Vector3 pos = v.Position;

					// Seeds min and max with the first vertex so meshes entirely away from the
					// origin are not stretched to include zero.
					if (firstrun) {
						firstrun = false;
						minX = maxX = pos.X;
						minY = maxY = pos.Y;
						minZ = maxZ = pos.Z;
					}

					// The else is only valid because min and max start equal at the first vertex;
					// a value cannot be both below min and above max.
					if (pos.X < minX)
						minX = pos.X;
					else if (pos.X > maxX)
						maxX = pos.X;

					if (pos.Y < minY)
						minY = pos.Y;
					else if (pos.Y > maxY)
						maxY = pos.Y;

					if (pos.Z < minZ)
						minZ = pos.Z;
					else if (pos.Z > maxZ)
						maxZ = pos.Z;
				}

				Vector3[] b = new Vector3[2];
				b[0] = new Vector3(minX, minY, minZ);
				b[1] = new Vector3(maxX, maxY, maxZ);
				return b;
			}
		}
		#endregion
		#region Construct/Destroy
		public XenoMesh() {
			ResetMesh();
		}
		/// <summary>
		/// Replaces both lists, so any vertices or triangles added earlier are dropped.
		/// </summary>
		private void ResetMesh() {
			this.Name			= "XenoMod_Mesh";
			this.ModuleAuthor	= "Dana Kerrow";
			this.ModuleVersionString = "Mesh Module - Version CTP 1";

			Vertices			= new List<XenoVertex>();
			Triangles			= new List<XenoTriangle>();

			FlipNormals			= false;
		}
		#endregion
		#region Vertices & Triangles
		/// <summary>
		/// Write-only properties that append; the Add overloads route through them and return their
		/// argument for chaining.
		/// </summary>
		public XenoVertex AddVertex {
			set {
				Vertices.Add(value);
			}
		}

		public XenoVertex[] AddVertices {
			set {
				Vertices.AddRange(value);
			}
		}

		public XenoTriangle AddTriangle {
			set {
				Triangles.Add(value);
			}
		}

		public XenoTriangle[] AddTriangles {
			set {
				Triangles.AddRange(value);
			}
		}

		/// <summary>
		/// Passes straight through to the list, so an index out of range throws.
		/// </summary>
		public XenoVertex this[int index] {
			set {
				Vertices[index] = value;
			}
			get {
				return Vertices[index];
			}
		}

		public XenoVertex Add(XenoVertex vertex) {
			AddVertex = vertex;
			return vertex;
		}

		public XenoVertex[] Add(XenoVertex[] vertices) {
			AddVertices = vertices;
			return vertices;
		}

		public XenoTriangle Add(XenoTriangle triangle) {
			AddTriangle = triangle;
			return triangle;
		}

		public XenoTriangle[] Add(XenoTriangle[] triangles) {
			AddTriangles = triangles;
			return triangles;
		}

		/// <summary>
		/// Adds a triangle via ints.
		/// </summary>
		/// <param name="v1">Index of the first vertex.</param>
		/// <param name="v2">Index of the second vertex.</param>
		/// <param name="v3">Index of the third vertex.</param>
		public void AddTri(int v1, int v2, int v3) {
			// Indices are not checked here; UpdateNormals skips out-of-range ones later.
			AddTriangle = new XenoTriangle(v1, v2, v3);
		}
		#endregion
		#region Module
		public override void DoUpdate() {

		}

		public override void DoRender() {
		}
		#endregion
	}
	#region XenoVertex Class
	/// <summary>
	/// A reference type, so UpdateNormals writes into the same objects held by the list.
	/// </summary>
	public class XenoVertex {
		/// <summary>
		/// Position of this vertex.
		/// </summary>
		public Vector3 Position;
		/// <summary>
		/// Normal of this vertex.
		/// </summary>
		public Vector3 Normal;
		/// <summary>
		/// Tangent of this vertex.
		/// UV Related.
		/// </summary>
		public Vector3 Tangent;
		/// <summary>
		/// BiNormal of this vertex.
		/// UV Related.
		/// </summary>
		public Vector3 BiNormal;
		/// <summary>
		/// Texture coordinates of this vertex.
		/// </summary>
		public Vector3 Tex0;
		public Vector3 Tex1;
		/// <summary>
		/// Color of this vertex.
		/// </summary>
		public Vector4 Color;

		/// <summary>
		/// XenoVertex Constructor. Replicates texture coords as opposed to calculating them.
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="tex0"></param>
		public XenoVertex(Vector3 pos, Vector3 tex0) {
			Position = pos;
			Tex0 = tex0;

			// Points the default normal away from the origin, which matches a sphere centred
			// there; a vertex at the origin gets a non-finite normal.
			Normal = Vector3.Normalize(pos);
			Color = new Vector4(1.0f, 1.0f, 1.0f, 1.0f);
		}

		/// <summary>
		/// XenoVertex Constructor. No texture coords.
		/// </summary>
		/// <param name="pos"></param>
		public XenoVertex(Vector3 pos) {
			Position = pos;
			Normal = Vector3.Normalize(Position);

			Color = new Vector4(1.0f, 1.0f, 1.0f, 1.0f);
		}

		public XenoVertex(Vector3 pos, Vector3 norm, Vector3 tex) {
			Position = pos;
			Normal = norm;
			Tex0 = tex;
			Color = new Vector4(1.0f, 1.0f, 1.0f, 1.0f);
		}
	}
	#endregion
	#region XenoTriangle
	/// <summary>
	/// A List that contains 3 vertex indexes.
	/// </summary>
	public class XenoTriangle {
		/// <summary>
		/// Index of the first vertex.
		/// </summary>
		public int V1;
		/// <summary>
		/// Index of the second vertex.
		/// </summary>
		public int V2;
		/// <summary>
		/// Index of the third vertex.
		/// </summary>
		public int V3;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="v1">Vertex Index</param>
		/// <param name="v2">Vertex Index</param>
		/// <param name="v3">Vertex Index</param>
		public XenoTriangle(int v1, int v2, int v3) {
			V1 = v1;
			V2 = v2;
			V3 = v3;
		}
	}
	#endregion
}
