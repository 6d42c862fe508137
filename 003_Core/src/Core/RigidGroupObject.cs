/*
 * A scene object with two constructors. The name-only one runs just the base name setup and leaves
 * Members null. The full one creates an empty Members list before calling
 * __n4bf5122f344554c53bde2ebb.
 */
namespace Core
{
   sealed partial class RigidGroupObject : SceneObject
   {
      public GroupInfo Info;
      public GroupState State;
      public bool IsBroken;
      public float Threshold;
      public ItemList<GroupMember> Members;

      public RigidGroupObject(string name)
         : base(name)
      {
      }

      public RigidGroupObject(NamedRoot identity, PhysicsWorld policy, ObjectBinding binding)
         : base(identity, policy, binding)
      {
         this.Members = new ItemList<GroupMember>();
         __n4bf5122f344554c53bde2ebb();
      }
   }
}
