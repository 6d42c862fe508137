/*
 * An ObjectBinding that keeps its RegionOptions and owns a pool of DispatchItem objects, sized by
 * Defaults.PoolCapacity.
 */
namespace Core
{
	internal sealed class ScopedRegion : ObjectBinding
	{
		//
		// private
		//

		private RegionOptions options;

		//
		// internal
		//

		public ItemPool<DispatchItem> pool;

		//
		// internal: constructor
		//
		public ScopedRegion( NamedRoot root, PhysicsWorld world, RegionOptions regionOptions ) : base( root, world )
		{
			options = regionOptions;
			pool = new ItemPool<DispatchItem>( Defaults.PoolCapacity );
		}
	}
}
