/*
 * A scene object that runs the base constructor's setup and then builds its own ControllerState
 * and WorldSolver from the same identity and policy. It calls __n4bf5122f344554c53bde2ebb last,
 * after both of those exist. The remaining flags and counter start at their defaults.
 */
namespace Core
{
   sealed partial class CompositeObject : SceneObject
   {
      public ObjectData Source;
      public ObjectData Target;
      private ControllerState controllerState;
      private WorldSolver solver;
      public bool IsVisible;
      public bool IsEnabled;
      private bool pending;
      private int counter;
      public bool IsUpdating;

      public CompositeObject(NamedRoot identity, PhysicsWorld policy, ObjectBinding binding)
         : base(identity, policy, binding)
      {
         controllerState = new ControllerState(identity, policy);
         solver = new WorldSolver(identity, policy);
         __n4bf5122f344554c53bde2ebb();
      }
   }
}
