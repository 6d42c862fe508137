/*
 * Holds three box-and-sphere bound pairs (local, world and initial) as public fields; the
 * constructor sets none of them, so each starts at its default.
 */
namespace Core
{
   sealed class BoundsSet
   {
      public AxisAlignedBox LocalBounds;
      public AxisAlignedBox WorldBounds;
      public AxisAlignedBox InitBounds;
      public BoundingSphereData LocalSphere;
      public BoundingSphereData WorldSphere;
      public BoundingSphereData InitSphere;

      public BoundsSet()
      {
      }
   }
}
