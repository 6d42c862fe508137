/*
 * Carries one group's data: a RawMesh, an index, scale, offset, linear and angular velocity as
 * separate floats, mass, an active flag and a list of FloatVector3 parts.
 */
namespace Core
{
    internal sealed class GroupInfo : SceneObject
    {
        public RawMesh transformData;
        public int index;
        public FloatVector3 part;
        public float scaleX;
        public float scaleY;
        public float scaleZ;
        public float offsetX;
        public float offsetY;
        public float offsetZ;
        public float velocityX;
        public float velocityY;
        public float velocityZ;
        public float angularX;
        public float angularY;
        public float angularZ;
        public float mass;
        public bool isActive;
        public ItemList<FloatVector3> parts;

        /// <summary>
        /// This name-only constructor leaves parts null and does not call Initialize; only the
        /// three-argument constructor creates the list.
        /// </summary>
        public GroupInfo(string name) : base(name) { }

        public GroupInfo(NamedRoot engine, PhysicsWorld scene, ObjectBinding parent) : base(engine, scene, parent)
        {
            parts = new ItemList<FloatVector3>();
            Initialize();
        }
    }
}
