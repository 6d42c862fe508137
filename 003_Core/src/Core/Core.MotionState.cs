/*
 * Holds a PhysicsBodyCore reference set at construction, plus a public Matrix4Data.
 */
namespace Core
{
	internal sealed class MotionState
	{
		// Variables
		private PhysicsBodyCore bodyCore;
		public Matrix4Data Manifold;

		// Constructor
		public MotionState(PhysicsBodyCore core)
		{
			bodyCore = core;
		}
	}
}
