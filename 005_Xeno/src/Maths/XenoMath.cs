/*
 * Float wrappers over Math for degree-based sine and cosine, degree and radian conversion, and the
 * angle of a 2D vector.
 */
using System;
using OpenTK;
using OpenTK.Graphics;


namespace Xeno.Maths
{
    public class XenoMath
    {

        public static float Cos(float degrees)
        {
            return (float)Math.Cos(Deg2Rad((float)degrees));
        }

        public static float Sin(float degrees)
        {
            return (float)Math.Sin(Deg2Rad((float)degrees));
        }

        public static float VectorAngle(float x, float y)
        {
            // Returns radians in −π..π measured from the +X axis; (0, 1) gives about 1.5708.
            return (float)Math.Atan2(y, x);
        }

        public static float VectorAngle(Vector2 vec)
        {
            return VectorAngle(vec.X, vec.Y);
        }

        public static float Deg2Rad(float ang)
        {
            // 57.29578 is 180/π, so 90 degrees becomes about 1.5708 radians.
            return ang / 57.29578f;
        }

        public static float Rad2Deg(float val)
        {
            return val * 57.29578f;
        }

    }

}
