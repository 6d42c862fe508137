/*
 * Body that passes a new SceneHost to an inherited method on construction.
 */
namespace Core
{
	internal sealed class RootNode : BodyBase
	{
		public RootNode(NamedRoot root, PhysicsWorld world) : base(root, world)
		{
			__ne52d9c508c502347344d8c07(new SceneHost(root, null));
		}
	}
}
