/*
 * Maps shape kinds to integer codes, from None as 0 up to Mesh as 6.
 */
namespace Core
{
    internal static class ShapeType
    {
        public static int None = 0;
        public static int Sphere = 1;
        public static int Box = 2;
        public static int Capsule = 3;
        public static int Cylinder = 4;
        public static int Plane = 5;
        public static int Mesh = 6;
    }
}
