using System;
using OpenTK;

namespace Fenrotro.MataliPhysics
{
	/// <summary> Axis Aligned Bounding Box. </summary>
	public struct BoundingBox : IEquatable<BoundingBox>
	{
		/// <summary> Minimum values of AABB with 3-components (XYZ). </summary>
		public Vector3 Min;
		/// <summary> Maximum values of AABB with 3-components (XYZ). </summary>
		public Vector3 Max;

		/// <summary> Constructor.</summary>
		public BoundingBox(Vector3 min, Vector3 max)
		{
			Min = min;
			Max = max;
		}

		/// <summary> Sets the same Min and Max. </summary>
		public void Set(Vector3 v)
		{
			// Makes a zero-size box at v, a usual start before growing it with Add.
			Min = v;
			Max = v;
		}

		/// <summary> Sets the Min and Max. </summary>
		public void Set(Vector3 min, Vector3 max)
		{
			Min = min;
			Max = max;
		}

		/// <summary> Compare both Min and Max equalities of other AABB. </summary>
		public bool Equals(BoundingBox b)
		{
			return Min == b.Min && Max == b.Max;
		}

		/// <summary> Compare both Min and Max equalities. </summary>
		public override bool Equals(object obj)
		{
			if(!(obj is BoundingBox))
				return false;
			return this.Equals((BoundingBox)obj);
		}

		/// <summary> Gets the hash code of Min and Max. </summary>
		public override int GetHashCode()
		{
			// Equal boxes give equal hashes. Because the two hashes are summed, swapping Min and
			// Max gives the same hash.
			return Min.GetHashCode() + Max.GetHashCode();
		}

		/// <summary> Gets a string representation of the Min and Max. </summary>
		public override string ToString()
		{
			return string.Format(Core.EmbeddedResources.gn(1589), new object[]
				{
					this.Min.ToString(), 
					this.Max.ToString()
				});
		}

		/// <summary> Gets the center point of AABB. </summary>
		public Vector3 GetCenter()
		{
			return (Max + Min) * Core.Defaults.bbc;
		}

		/// <summary> Gets the extend size from center of AABB. </summary>
		public Vector3 GetExtends()
		{
			return (Max - Min) * Core.Defaults.bbc;
		}

		/// <summary> Gets the radius of AABB. </summary>
		public float GetRadius()
		{
			return GetExtends().Length;
		}

		/// <summary> Add the AABB by point value. </summary>
		public void Add(Vector3 v)
		{
			// Each axis is checked on its own, so one point can lower Min on one axis and raise
			// Max on another. For example, (0,0,0)-(1,1,1) plus (2,-1,0.5) gives (0,-1,0)-(2,1,1).
			if(Min.X > v.X)
				Min.X = v.X;
			if(Min.Y > v.Y)
				Min.Y = v.Y;
			if(Min.Z > v.Z)
				Min.Z = v.Z;
			if(Max.X < v.X)
				Max.X = v.X;
			if(Max.Y < v.Y)
				Max.Y = v.Y;
			if(Max.Z < v.Z)
				Max.Z = v.Z;
		}

		/// <summary> Determine whether the point is contained in AABB. </summary>
		public ContainmentType IsContainsVertex(Vector3 v)
		{
			// Bounds are inclusive, so a point on a face or corner counts as contained.
			return v.X >= Min.X && v.X <= Max.X && v.Y >= Min.Y && v.Y <= Max.Y && v.Z >= Min.Z && v.Z <= Max.Z ? 
				ContainmentType.Contains : ContainmentType.Separate;
		}

		/// <summary> Determine that the AABB is as a whole intersect or inside AABB. </summary>
		public ContainmentType IsContainsBoundingBox(BoundingBox b)
		{
			// The comparisons are strict, so boxes that only touch at a face or edge are not
			// reported as Separate.
			if(b.Min.X > Max.X || Min.X > b.Max.X)
				return ContainmentType.Separate;
			if(b.Min.Y > Max.Y || Min.Y > b.Max.Y)
				return ContainmentType.Separate;
			if(b.Min.Z > Max.Z || Min.Z > b.Max.Z)
				return ContainmentType.Separate;
			// Contains holds only when b lies fully inside on all three axes; any other overlap is
			// Intersects.
			if(b.Min.X >= Min.X && b.Max.X <= Max.X && b.Min.Y >= Min.Y && b.Max.Y <= Max.Y && b.Min.Z >= Min.Z && b.Max.Z <= Max.Z)
				return ContainmentType.Contains;
			return ContainmentType.Intersects;
		}

		/// <summary> Determine that the AABB is intersect with AABB. </summary>
		public bool IsIntersectsBoundingBox(BoundingBox b)
		{
			if(b.Min.X > Max.X || Min.X > b.Max.X)
				return false;
			if(b.Min.Y > Max.Y || Min.Y > b.Max.Y)
				return false;
			if(b.Min.Z > Max.Z || Min.Z > b.Max.Z)
				return false;
			return true;
		}

		/// <summary> Determine that the AABB is intersect with BoundingSphere. </summary>
		public bool IsIntersectsBoundingSphere(BoundingSphere s)
		{
			// Clamping the centre into the box gives the nearest box point, and squared lengths
			// avoid a square root. For example, box (0,0,0)-(1,1,1) and centre (3,0.5,0.5) give
			// nearest point (1,0.5,0.5) and distance² 4, so a radius of 2 intersects.
			Vector3 d = Vector3.Clamp(s.Center, Min, Max);
			d = d - s.Center;
			return d.LengthSquared <= s.Radius * s.Radius;
		}

		/// <summary> Determine that the AABB is intersect with Plane. </summary>
		public PlaneIntersectionType IsIntersectsPlane(Plane p)
		{
			Vector3 v;
			// v is the corner with the smallest dot product with the normal, and v2 the corner
			// with the largest. If even v is positive, the whole box is on the positive side; if
			// even v2 is negative, the whole box is on the negative side.
			v.X = p.Normal.X >= 0d ? this.Min.X : this.Max.X;
			v.Y = p.Normal.Y >= 0d ? this.Min.Y : this.Max.Y;
			v.Z = p.Normal.Z >= 0d ? this.Min.Z : this.Max.Z;
			Vector3 v2;
			v2.X = p.Normal.X >= 0d ? this.Max.X : this.Min.X;
			v2.Y = p.Normal.Y >= 0d ? this.Max.Y : this.Min.Y;
			v2.Z = p.Normal.Z >= 0d ? this.Max.Z : this.Min.Z;
			bool flag = Vector3.Dot(p.Normal, v) + p.D > 0d;
			bool flag2 = Vector3.Dot(p.Normal, v2) + p.D < 0d;
			// A box wholly on the side the normal points to is in Front, one wholly on the other
			// side is in Back.
			if(flag)
				return PlaneIntersectionType.Front;
			if(flag2)
				return PlaneIntersectionType.Back;
			return PlaneIntersectionType.Intersects;
		}

		/// <summary> Equal operator overloading. </summary>
		public static bool operator ==(BoundingBox b1, BoundingBox b2)
		{
			return b1.Min == b2.Min && b1.Max == b2.Max;
		}

		/// <summary> Not-Equal operator overloading. </summary>
		public static bool operator !=(BoundingBox b1, BoundingBox b2)
		{
			// Kept as the exact negation of ==.
			return b1.Min != b2.Min || b1.Max != b2.Max;
		}

	}

}
