/*
 * An ItemListBase of ObjectData that adds nothing to its base class.
 */
namespace Core
{
    internal sealed class SceneObjectList : ItemListBase<ObjectData>
    {
        public SceneObjectList(): base() { }
    }
}
