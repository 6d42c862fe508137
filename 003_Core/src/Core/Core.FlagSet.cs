/*
 * A SpatialItem list tagged with the ParticleKind given at construction.
 */
namespace Core
{
	internal sealed class FlagSet : ItemListBase<SpatialItem>
	{
		internal ParticleKind owner;

		public FlagSet(ParticleKind kind)
		{
			owner = kind;
		}
	}
}
