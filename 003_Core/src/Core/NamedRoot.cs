/*
 * A named scene object that creates a RootNode pointing back to itself and adds that node as its
 * child.
 */
using OpenTK;

namespace Core
{
	internal sealed class NamedRoot : SceneObject
	{
		//
		// private
		//

		private string name;
		private RootNode root;

		//
		// internal: constructor
		//
		public NamedRoot( string rootName ) : base( null, null, null )
		{
			name = rootName;
			root = new RootNode( this, null );
			Add( root );
		}
	}
}
