/*
 * Holds the transform state of one ObjectData: four 3x3 matrices, size, angle, scale, and active
 * and paused flags; the constructor stores data before it calls Reset.
 */
using OpenTK ;

namespace Core
{
    internal sealed partial class Mover
    {
        private ObjectData data ;
        public bool isActive ;
        public bool isPaused ;
        public Matrix3x3 Origin ;
        public Matrix3x3 Target ;
        public Matrix3x3 Waypoint ;
        public Matrix3x3 Destination ;
        public float Width ;
        public float Height ;
        public float Angle ;
        public float Scale ;

        // Constructors
        public Mover( ObjectData data )
        {
            this.data = data ;
            Reset( ) ;
        }
    }
}
