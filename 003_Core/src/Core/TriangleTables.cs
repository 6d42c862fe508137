/*
 * Defines a plain nine-float matrix value and two shared static tables: a point list open to any
 * caller and a small index table.
 */
using Fenrotro.MataliPhysics;

namespace Core
{
    internal struct Matrix3x3
    {
        public float M11;

        public float M12;

        public float M13;

        public float M21;

        public float M22;

        public float M23;

        public float M31;

        public float M32;

        public float M33;

        /// <summary>
        /// The nine arguments fill the matrix row by row: the first three go to M11 to M13, the
        /// next three to row two, and the last three to row three.
        /// </summary>
        public Matrix3x3(float shapeCenter1X, float shapeCenter1Y, float shapeCenter1Z, float shapeCenter2X, float shapeCenter2Y, float shapeCenter2Z, float normal1X, float normal1Y, float normal1Z)
        {
            M11 = shapeCenter1X;
            M12 = shapeCenter1Y;
            M13 = shapeCenter1Z;
            M21 = shapeCenter2X;
            M22 = shapeCenter2Y;
            M23 = shapeCenter2Z;
            M31 = normal1X;
            M32 = normal1Y;
            M33 = normal1Z;
        }
    }

    internal static class TriangleTables
    {
        /// <summary>
        /// Static, so every user shares one list, and its contents persist between callers.
        /// </summary>
        public static ItemList<FloatVector3> SharedPoints = new ItemList<FloatVector3>();

        /// <summary>
        /// After 0, 1, 2 the entries 0 and 1 repeat, so reading three consecutive entries from
        /// start 0, 1 or 2 stays in bounds; for example, start 2 yields 2, 0, 1.
        /// </summary>
        public static int[] TriangleIndices = new int[] { 0, 1, 2, 0, 1 };
    }
}
