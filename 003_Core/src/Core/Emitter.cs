/*
 * Keeps the settings of one particle emitter tied to an ObjectData; the constructor creates the
 * empty Particles buffer before it calls Reset.
 */
using System ;

namespace Core
{
	internal sealed partial class Emitter
	{
		private ObjectData data ;
		public float Speed ;
		public RigidGroupObject Motion ;
		public AxisAlignedBox Spawner ;
		public BoundingSphereData Trail ;
		public Buffer<FloatVector3> Particles ;
		public int Limit ;
		public float Spread ;
		public float Gravity ;
		public FloatVector3 Anchor ;

		// Constructors
		public Emitter( ObjectData data )
		{
			this.data = data ;
			Particles = new Buffer<FloatVector3>( ) ;
			Reset( ) ;
		}
	}
}
