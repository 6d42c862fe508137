/*
 * A tree node linking to ContactState parent, first child, sibling and owner. It also keeps its
 * own empty child-node list.
 */
namespace Core
{
	internal sealed class SpatialNode
	{
		//
		// internal: constructor
		//
		public SpatialNode()
		{
			owner = null;
			children = new ItemList<SpatialNode>();
		}

		//
		// internal
		//

		public ContactState parent;

		public ContactState firstChild;

		public ContactState nextSibling;

		public ContactState owner;

		public ItemList<SpatialNode> children;
	}
}
