/*
 * Holds the per-body state of the physics core: the owning object data, three helpers built around
 * this body, cached transform values, status flags and three contact lists. The constructor
 * assigns all of these in a fixed order and only then calls Initialize.
 */
using Fenrotro.MataliPhysics;
using OpenTK;

namespace Core
{
    internal sealed partial class PhysicsBodyCore
    {
        private int revision;

        public ObjectData World;

        public MotionState Motion;

        public WorldHandle Constraints;

        public WaterSurfaceFactory Shapes;

        public FloatVector3 Position;

        public QuaternionData Sleep;

        public Matrix3x3 Matrix;

        public bool IsDirty;

        public bool IsEnabled;

        public bool IsSleeping;

        public int Generation;

        public string Label;

        public object Tag;

        public ContactList Contacts;

        public ContactList PreviousContacts;

        public ContactList PendingContacts;

        public PhysicsBodyCore(ObjectData parentPhysics)
        {
            World = parentPhysics;

            // Each helper receives this body, so the helpers and the body refer to each other from
            // construction on.
            Motion = new MotionState(this);
            Constraints = new WorldHandle(this);
            Shapes = new WaterSurfaceFactory(this);

            Contacts = new ContactList();
            PreviousContacts = new ContactList();
            PendingContacts = new ContactList();

            // Initialize runs only after every helper and contact list has been assigned, so at
            // that point none of those fields is null.
            Initialize();
        }
    }
}
