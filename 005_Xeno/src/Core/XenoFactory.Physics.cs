using Xeno.Physics;

namespace Xeno.Core
{
    public partial class XenoFactory
    {
        /// <summary>
        /// Factory to build common physics implementations and assist with their initialization
        /// </summary>
        public class Physics
        {
            /// <summary>
            /// Adds a mesh collider to the target node based on its mesh module
            /// </summary>
            /// <param name="node">The node on which both the mesh module, and collider will reside (initialized versions of)</param>
            public static void Mesh(XenoNode node)
            {
                // The node needs its mesh module before this runs, because the collider is built
                // from the node it is given; the name suffix only labels the module.
                node.AddModule = new XenoMeshCollider(node.Name + "_MeshCollider", node);
            }
            /// <summary>
            /// Adds both a cube collider and the rigidbody to the target node
            /// </summary>
            /// <param name="node">The node on which both the collider, and rigidbody will reside (initialized versions of)</param>
            /// <param name="mass">Mass (a mass below 0.0001 makes the rigidbody kinematic)</param>
            public static void Cube(XenoNode node, float mass)
            {
                //Is this rigidbody Kinematic?
                bool isKin = false; if (mass < 0.0001) { isKin = true; }

                //Add a box collider
                XenoBoxCollider collider = new XenoBoxCollider(node.Name + "_Collider", node, true);
                // The collider is added before the rigidbody, so the body finds a collider already
                // on the node when it is constructed.
                node.AddModule = collider;

                //Add a rigidbody
                XenoRigidBody body = new XenoRigidBody(node.Name + "_RigidBody", node, isKin, mass);
                // With mass under 0.0001, including zero or negative values, the body is created
                // kinematic; the mass is still passed through unchanged.
                node.AddModule = body;
            }
        }
    }
}
