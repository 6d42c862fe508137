/*
 * Stores an owner record and a controller set, then calls cez once both are assigned; active is
 * left false.
 */
namespace Core
{
   sealed partial class PairTracker
   {
      private ObjectData owner;
      private ControllerSet controllers;
      private bool active;

      public PairTracker(ObjectData owner, ControllerSet controllers)
      {
         this.owner = owner;
         this.controllers = controllers;
         cez();
      }
   }
}
