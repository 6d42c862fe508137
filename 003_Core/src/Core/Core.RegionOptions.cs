/*
 * Scene object holding a raw mesh; its constructor creates a VertexSource and a ScopedRegion, each
 * given this object, and passes both to the same inherited method.
 */
namespace Core
{
	internal sealed class RegionOptions : SceneObject
	{
		// Variables
		private RawMesh rawMesh;
		private VertexSource vertexSource;
		private ScopedRegion scopedRegion;

		public RegionOptions(NamedRoot root, PhysicsWorld world, ObjectBinding binding, RawMesh mesh) : base(root, world, binding)
		{
			rawMesh = mesh;
			vertexSource = new VertexSource(root, world, this);
			scopedRegion = new ScopedRegion(root, world, this);
			// Both children exist before either is passed on.
			__ne52d9c508c502347344d8c07(vertexSource);
			__ne52d9c508c502347344d8c07(scopedRegion);
		}
	}
}
