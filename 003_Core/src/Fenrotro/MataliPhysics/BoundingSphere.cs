namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Defines a bounding sphere.
    /// </summary>
    public struct BoundingSphere : System.IEquatable<BoundingSphere>
    {
        #region Class variables
        /// <summary>
        /// The bounding sphere center.
        /// </summary>
        public OpenTK.Vector3 Center;

        /// <summary>
        /// The bounding sphere radius.
        /// </summary>
        public float Radius;
        #endregion
        #region Class constructors
        /// <summary>
        /// Creates an instance of <see cref="BoundingSphere"/> with the center and radius of a sphere.
        /// </summary>
        /// <param name="center">The position of the <see cref="BoundingSphere"/> center.</param>
        /// <param name="radius">The radius length of the <see cref="BoundingSphere"/>.</param>
        public BoundingSphere(OpenTK.Vector3 center, float radius)
        {
            Center = center;
            Radius = radius;
        }
        #endregion

        /// <summary>
        /// Sets the center and radius of a sphere.
        /// </summary>
        /// <param name="center">The position of the <see cref="BoundingSphere"/> center.</param>
        /// <param name="radius">The radius length of the <see cref="BoundingSphere"/>.</param>
        public void Set(OpenTK.Vector3 center, float radius)
        {
            Center = center;
            Radius = radius;
        }

        #region Class methods
        /// <summary>
        /// Indicates whether this instance and a specifined object are equal.
        /// </summary>
        /// <param name="s">The <see cref="BoundingSphere"/> to compare with this instance.</param>
        /// <returns>true if this instance and object are equal, otherwise false.</returns>
        public bool Equals(BoundingSphere s)
        {
            // This is an exact float comparison. A NaN radius makes the result false even when a
            // sphere is compared with itself.
            return this.Center == s.Center && this.Radius == s.Radius;
        }

        /// <summary>
        /// Indicates whether this instance and a specifined object are equal.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
        /// <returns>true if this instance and object are equal, otherwise false.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is BoundingSphere))
                return false;

            return this.Equals((BoundingSphere)obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures.</returns>
        public override int GetHashCode()
        {
            // Equal spheres have identical fields, so they always produce the same hash.
            return this.Center.GetHashCode() + this.Radius.GetHashCode();
        }

        /// <summary>
        /// Returns a string representation of the current <see cref="BoundingSphere"/>.
        /// </summary>
        /// <returns>A string that represents the current <see cref="BoundingSphere"/>.</returns>
        public override string ToString()
        {
            // The resource text is used as a composite format, with the center as item 0 and the
            // radius as item 1.
            return string.Format(Core.EmbeddedResources.gn(1526), this.Center.ToString(), this.Radius.ToString());
        }

        /// <summary>
        /// Indicates whether this <see cref="BoundingSphere"/> contains a vertex.
        /// </summary>
        /// <param name="v">The <see cref="OpenTK.Vector3"/> vertex position to test for containment.</param>
        /// <returns>A <see cref="ContainmentType"/> indicating whether has the <see cref="BoundingSphere"/> separate from the vertex. <see cref="ContainmentType.Contains"/> means that the <see cref="BoundingSphere"/> contains the vertex.</returns>
        public ContainmentType IsContainsVertex(OpenTK.Vector3 v)
        {
            // Squared lengths avoid a square root. A point exactly on the surface counts as
            // contained, and Intersects is never returned.
            if ((this.Center - v).LengthSquared > this.Radius * this.Radius)
            {
                return ContainmentType.Separate;
            }
            else
            {
                return ContainmentType.Contains;
            }
        }

        /// <summary>
        /// Indicates whether this <see cref="BoundingSphere"/> contains the other <see cref="BoundingSphere"/>.
        /// </summary>
        /// <param name="s">The <see cref="BoundingSphere"/> to test for containment.</param>
        /// <returns>A <see cref="ContainmentType"/> indicating whether has the bounding sphere separate from the other bounding sphere, intersects with it, or contains it.</returns>
        public ContainmentType IsContainsBoundingSphere(BoundingSphere s)
        {
            OpenTK.Vector3 v = this.Center - s.Center;
            // This is computed in double, with the float length widened. Take this radius 5 and s
            // radius 2: centres 3 apart give Contains (3 + 2 ≤ 5), 4 apart give Intersects, and 8
            // apart give Separate.
            double d = this.Radius + s.Radius;
            double l = v.Length;
            // Spheres that only touch, at a distance equal to the radius sum, are not Separate.
            if (l > d)
            {
                return ContainmentType.Separate;
            }
            else if (l + s.Radius <= this.Radius)
            {
                return ContainmentType.Contains;
            }
            else
            {
                return ContainmentType.Intersects;
            }
        }

        /// <summary>
        /// Indicates whether this <see cref="BoundingSphere"/> intersects the bounding sphere.
        /// </summary>
        /// <param name="s">The <see cref="BoundingSphere"/> with which to intersect.</param>
        /// <returns>If true, the <see cref="BoundingSphere"/> has collided, otherwise false.</returns>
        public bool IsIntersectsBoundingSphere(BoundingSphere s)
        {
            double d = this.Radius + s.Radius;
            // A squared comparison avoids a square root. Touching spheres return true.
            if ((this.Center - s.Center).LengthSquared > d * d)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Compares two instances of <see cref="BoundingSphere"/> for equality.
        /// </summary>
        /// <param name="s1">bounding sphere to compare.</param>
        /// <param name="s2">bounding sphere to compare.</param>
        /// <returns>true if the left is equal to right, otherwise false.</returns>
        public static bool operator ==(BoundingSphere s1, BoundingSphere s2)
        {
            // This uses the same exact comparison as Equals, and != is its negation.
            return s1.Center == s2.Center && s1.Radius == s2.Radius;
        }

        /// <summary>
        /// Compares two instances of <see cref="BoundingSphere"/> for inequality.
        /// </summary>
        /// <param name="s1">bounding sphere to compare.</param>
        /// <param name="s2">bounding sphere to compare.</param>
        /// <returns>true if the left is not equal to right, otherwise false.</returns>
        public static bool operator !=(BoundingSphere s1, BoundingSphere s2)
        {
            return s1.Center != s2.Center || s1.Radius != s2.Radius;
        }
        #endregion
    }
}
