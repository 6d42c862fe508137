/*
 * A U and V texture coordinate pair whose constructor narrows double inputs to float.
 */
namespace Core
{
	internal struct TextureCoord
	{
		//
		// internal: constructor
		//
		public TextureCoord( double u, double v )
		{
			U = (float)u;
			V = (float)v;
		}

		//
		// internal
		//

		public float U;
		public float V;
	}
}
