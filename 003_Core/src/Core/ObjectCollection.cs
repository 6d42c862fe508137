/*
 * A sealed list of ObjectData that adds nothing to ItemListBase except a parameterless
 * constructor.
 */
namespace Core
{
   sealed class ObjectCollection : ItemListBase<ObjectData>
   {
      public ObjectCollection()
      {
      }
   }
}
