/*
 * A vertex made of an OpenTK position and an int colour, laid out sequentially with position
 * first.
 */
using System.Runtime.InteropServices;
using OpenTK;

namespace Fenrotro.MataliPhysics
{
    [StructLayout(LayoutKind.Sequential)]
    public struct VertexPositionColor
    {
        public Vector3 Position;

        public int Color;

        public VertexPositionColor(Vector3 position, int color)
        {
            this.Position = position;
            this.Color = color;
        }

        /// <summary>
        /// 12 bytes from Vector3.SizeInBytes for three floats, plus 4 for the int colour, gives 16
        /// in all.
        /// </summary>
        public static int SizeInBytes
        {
            get { return Vector3.SizeInBytes + 4; }
        }
    }
}
