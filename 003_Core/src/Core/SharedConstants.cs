/*
 * Two mutable static ints: UnsetIndex starts at 0 and FirstIndex at 1.
 */
namespace Core
{
   static class SharedConstants
   {
      public static int UnsetIndex = 0;
      public static int FirstIndex = 1;
   }
}
