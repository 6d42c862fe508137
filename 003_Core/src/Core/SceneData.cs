/*
 * Holds contact links, spatial nodes and a separate free list of nodes. All three lists are
 * allocated before Clear runs in the constructor.
 */
namespace Core
{
	internal sealed partial class SceneData
	{
		//
		// internal: constructor
		//
		public SceneData()
		{
			links = new ItemList<ContactState>();
			nodes = new ItemList<SpatialNode>();
			freeNodes = new ItemList<SpatialNode>();
			Clear();
		}

		//
		// internal
		//

		public FloatVector3 anchor = new FloatVector3();
		public AxisAlignedBox contacts;
		public ItemList<ContactState> links;
		public ItemList<SpatialNode> nodes;

		//private
		private ItemList<SpatialNode> freeNodes;
	}
}
