/*
 * An ObjectBinding that adds nothing; it passes root and world to the base.
 */
namespace Core
{
	internal sealed class DefaultRegion : ObjectBinding
	{
		//
		// internal: constructor
		//
		public DefaultRegion( NamedRoot root, PhysicsWorld world ) : base( root, world )
		{
		}
	}
}
