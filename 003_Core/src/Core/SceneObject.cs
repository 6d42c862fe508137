/*
 * A base node for scene objects that is built either from a bare name or from identity, policy and
 * binding. The full constructor sets Weight, Index, SlotIndex and ChildCount from Defaults and
 * sizes Children from Defaults.bfe, apart from ChildCount. It also sets name to null, so only the
 * name-only constructor leaves a name. The name-only form leaves Identity, Policy and Binding
 * null.
 */
using System;

namespace Core
{
   class SceneObject
   {
      public NamedRoot Identity;
      public PhysicsWorld Policy;
      private string name;
      public bool IsDirty;
      public int Index;
      public int SlotIndex;
      public double Weight;
      public ObjectBinding Binding;
      public SceneObject Parent;
      public int ChildCount;
      public SceneObject[] Children;

      public SceneObject(string name)
      {
         this.name = name;
      }

      public SceneObject(NamedRoot identity, PhysicsWorld policy, ObjectBinding binding)
      {
         this.Identity = identity;
         this.Policy = policy;
         this.Binding = binding;
         this.IsDirty = false;
         this.Weight = Defaults.azx;
         // Index and SlotIndex receive the same starting value through the chained assignment.
         this.Index = SlotIndex = Defaults.bfb;
         this.Parent = null;
         this.ChildCount = Defaults.bfc;
         this.Children = new SceneObject[Defaults.bfe];
         this.name = null;
      }
   }
}
