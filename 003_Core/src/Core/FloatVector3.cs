/*
 * A plain mutable three-float vector. PhysicsObject uses it to move X, Y and Z values between
 * OpenTK vectors and record data.
 */
namespace Core
{
   [System.Reflection.DefaultMember("Item")]
   struct FloatVector3
   {
      public float X;
      public float Y;
      public float Z;

      public FloatVector3(float x, float y, float z)
      {
         this.X = x;
         this.Y = y;
         this.Z = z;
      }
   }
}
