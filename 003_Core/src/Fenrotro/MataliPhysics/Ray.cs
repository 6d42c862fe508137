using System;

using OpenTK;

namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// A struct for ray collision.
    /// </summary>
    public struct Ray : IEquatable<Ray>
    {
        /// <summary>
        /// A position value.
        /// </summary>
        public Vector3 Position;

        /// <summary>
        /// A direction value.
        /// </summary>
        public Vector3 Direction;

        /// <summary>
        /// Initializes a new instance of the Ray struct.
        /// </summary>
        /// <param name="position">A position value.</param>
        /// <param name="direction">A direction value.</param>
        public Ray(Vector3 position, Vector3 direction)
        {
            // Direction is stored as given and is not normalized here, so its length is whatever
            // the caller passes.
            Position = position;
            Direction = direction;
        }

        /// <summary>
        /// Resets the value.
        /// </summary>
        /// <param name="position">A position value.</param>
        /// <param name="direction">A direction value.</param>
        public void Set(Vector3 position, Vector3 direction)
        {
            Position = position;
            Direction = direction;
        }

        /// <summary>
        /// Determines whether the specified Ray is equal to this instance.
        /// </summary>
        /// <param name="r">The Ray to compare to this instance.</param>
        /// <returns>True if r equals this instance; false otherwise.</returns>
        public bool Equals(Ray r)
        {
            // Components are compared for exact equality with no tolerance, so rays that differ
            // only by rounding are unequal.
            return Position == r.Position && Direction == r.Direction;
        }

        /// <summary>
        /// Determines whether the specified Object is equal to this instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to this instance.</param>
        /// <returns>True if obj is a Ray and equals this instance; false otherwise.</returns>
        public override bool Equals(Object obj)
        {
            if (!(obj is Ray))
                return false;

            return Equals((Ray)obj);
        }

        /// <summary>
        /// Generates a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override Int32 GetHashCode()
        {
            // Summing the two hashes keeps equal rays hashing equal. A ray with Position and
            // Direction swapped gets the same hash, which is allowed. The fields are public and
            // mutable, so changing a ray used as a dictionary key changes its hash.
            return Position.GetHashCode() + Direction.GetHashCode();
        }

        /// <summary>
        /// Returns a String that represents the current Ray.
        /// </summary>
        /// <returns>A System.String that represents the current Ray.</returns>
        public override String ToString()
        {
            return String.Format("Position:{0}, Direction:{1}", Position, Direction);
        }

        /// <summary>
        /// Compares two instance of Ray.
        /// </summary>
        /// <param name="r1">left value</param>
        /// <param name="r2">right value</param>
        public static bool operator ==(Ray r1, Ray r2)
        {
            return r1.Position == r2.Position && r1.Direction == r2.Direction;
        }

        /// <summary>
        /// Compares two instance of Ray.
        /// </summary>
        /// <param name="r1">left</param>
        /// <param name="r2">right</param>
        public static bool operator !=(Ray r1, Ray r2)
        {
            // This is kept as the exact negation of ==, so change both operators together.
            return r1.Position != r2.Position || r1.Direction != r2.Direction;
        }
    }
}
