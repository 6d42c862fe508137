/*
 * Ties a physics object from the shared XenoPhysicsManager to a scene node, seeding it from the
 * node's world position, local scale and world rotation; each update then copies the simulated
 * position and rotation back onto the node's local transform. The node must already have a
 * Collider and the scene graph must hold a XenoPhysicsManager node, or the constructor throws.
 */
using System;
using System.Collections.Generic;
using Xeno.Core;
using OpenTK;
using Fenrotro.MataliPhysics;

namespace Xeno.Physics
{
    public class XenoRigidBody : XenoModule
    {
        nint actor;
        PhysicsObject po;

        public nint Actor
        {
            get { return actor; }
            set { actor = value; }
        }

        public PhysicsObject PO
        {
            get { return po; }
            set { po = value; }
        }

        public XenoRigidBody(string name, XenoNode attached, bool isStatic, float mass) : base()
        {
            Attached = attached;
            XenoCollider coll = Attached.Collider;
            // Indexing phys[0] throws when no node of type XenoPhysicsManager is in the graph.
            List<XenoNode> phys = Attached.GraphOwner.RootNode.AllWithType(typeof(XenoPhysicsManager), null);
            XenoNode pNode = phys[0];
            Matrix4 qqq = attached.LocalRotation;
            
            // The object is named after the node with a fixed suffix, and the same string is
            // stored as its user tag.
            PO = XenoPhysicsManager.Instance.PS.Factory.PhysicsObjectManager.Create(attached.Name+"_PhysicsObject001");
            PO.Shape = coll.S;
            
            PO.UserTagStr = attached.Name + "_PhysicsObject001";
            PO.InitLocalTransform.SetPosition(attached.WorldPosition);
            PO.InitLocalTransform.SetScale(attached.LocalScale);
            PO.InitLocalTransform.SetRotation(attached.WorldRotationMatrix);
            // Static bodies get density 0 and skip SetMass; a dynamic body with mass 5 gets
            // density 5, then mass 5.
            PO.Integral.SetDensity((isStatic ? 0 : mass));
            if (!isStatic) { PO.Integral.SetMass(mass); }
            XenoPhysicsManager.Instance.PS.UpdateFromInitLocalTransform(PO);
            // Records the node in XenoCollider.ShapeMap under the key obtained from coll.Shape,
            // replacing any node stored earlier for that key.
            XenoCollider.ShapeMap[XP.GetActor(coll.Shape)] = attached;
        }

        /// <summary>
        /// Reads the simulated transform and writes it as the node's local transform.
        /// </summary>
        public override void  DoUpdate()
        {
 	        Vector3 pos = Vector3.Zero;
            PO.MainLocalTransform.GetPosition(ref pos);
            Attached.LocalPosition = pos;
            Matrix4 rot = Matrix4.Identity;
            PO.MainLocalTransform.GetRotation(ref rot);
            // Only position and rotation are written back; the node's scale is left as it was.
            Attached.LocalRotation = rot;
        }

    }
}
