/*
 * Passes an engine root and physics world to ObjectBinding, adding no members.
 */
namespace Core
{
    internal sealed class SceneNode : ObjectBinding
    {
        public SceneNode(NamedRoot engine, PhysicsWorld scene) : base(engine, scene) { }
    }
}
