/*
 * Holds four public float components, stored and passed to the constructor in the order X, W, Y,
 * Z.
 */
namespace Core
{
    internal struct Color42
    {
        public float X ;
        public float W ;
        public float Y ;
        public float Z ;

        // Constructors
        public Color42( float x , float w , float y , float z )
        {
            X = x ;
            W = w ;
            Y = y ;
            Z = z ;
        }
    }
}
