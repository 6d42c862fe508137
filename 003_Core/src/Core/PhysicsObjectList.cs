/*
 * A list of ObjectData items that adds nothing to ItemListBase.
 */
namespace Core
{
	internal sealed class PhysicsObjectList : ItemListBase<ObjectData>
	{
		//
		// internal: constructor
		//
		public PhysicsObjectList()
		{
		}
	}
}
