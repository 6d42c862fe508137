/*
 * Scene object base class that always passes a null binding to SceneObject.
 */
namespace Core
{
	internal class BodyBase : SceneObject
	{
		public BodyBase(NamedRoot root, PhysicsWorld world) : base(root, world, null)
		{
		}
	}
}
