/*
 * Pairs a PhysicsBodyCore with a 4x4 transform that starts as the identity matrix.
 */
namespace Core
{
	internal sealed class WorldHandle
	{
		//
		// internal: constructor
		//
		public WorldHandle( PhysicsBodyCore body )
		{
			owner = body;
			transform = Matrix4Data.Identity();
		}

		//
		// internal
		//

		public Matrix4Data transform;

		//private
		private PhysicsBodyCore owner;
	}
}
