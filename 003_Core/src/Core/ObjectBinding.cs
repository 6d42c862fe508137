/*
 * Base for named containers that keeps children in an ordered name-to-object map and two handler
 * slots, which both object managers assign to mirror additions and removals.
 */
namespace Core
{
    internal class ObjectBinding : SceneObject
    {
        int counter;
        public ObjectBinding.ItemAddedHandler onItemAdded;
        public ObjectBinding.ItemRemovedHandler onItemRemoved;

        public OrderedHashMap<string, SceneObject> itemsByName;

        /// <summary>
        /// Passes null as the parent to SceneObject.
        /// </summary>
        public ObjectBinding(NamedRoot engine, PhysicsWorld scene) : base(engine, scene, null)
        {
            counter = Defaults.InitialCounter;

            onItemAdded = null;
            onItemRemoved = null;

            itemsByName = new OrderedHashMap<string, SceneObject>();
        }

        public delegate void ItemAddedHandler(SceneObject child);
        public delegate void ItemRemovedHandler(SceneObject child);
    }
}
