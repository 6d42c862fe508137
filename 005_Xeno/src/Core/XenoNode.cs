using System;
using System.Collections.Generic;
using OpenTK;
using Xeno.Module;

namespace Xeno.Core
{
    /// <summary>
    /// A scene graph node: a named transform carrying modules and child nodes.
    /// </summary>
    public class XenoNode
    {
        private XenoNode parent;

        public string Name { get; set; }

        public XenoGraph GraphOwner { get; set; }

        /// <summary>
        /// Inactive nodes, with their modules and children, are skipped by update and render.
        /// </summary>
        public bool Active { get; set; }

        public List<XenoModule> Modules = new List<XenoModule>();

        public List<XenoNode> Nodes = new List<XenoNode>();

        public Vector3 LocalPosition { get; set; }

        public Matrix4 LocalRotation { get; set; }

        public XenoNode(string name)
        {
            Name = name;
            Active = true;
            LocalRotation = Matrix4.Identity;
        }

        public XenoNode(string name, XenoNode parent)
            : this(name)
        {
            this.parent = parent;
            GraphOwner = parent.GraphOwner;
            parent.Nodes.Add(this);
        }

        /// <summary>
        /// Write-only: appends the module and attaches it to this node.
        /// </summary>
        public XenoModule AddModule
        {
            set
            {
                Modules.Add(value);
                value.Attached = this;
            }
        }

        public Matrix4 WorldRotationMatrix
        {
            get { return parent == null ? LocalRotation : LocalRotation * parent.WorldRotationMatrix; }
        }

        public Matrix4 WorldMatrix
        {
            get
            {
                Matrix4 local = LocalRotation * Matrix4.CreateTranslation(LocalPosition);
                return parent == null ? local : local * parent.WorldMatrix;
            }
        }

        public Vector3 WorldPosition
        {
            get { return WorldMatrix.ExtractTranslation(); }
        }

        public XenoMesh Mesh { get { return Module<XenoMesh>(); } }

        public XenoMeshRenderer MeshRenderer { get { return Module<XenoMeshRenderer>(); } }

        public XenoMod_Camera Camera { get { return Module<XenoMod_Camera>(); } }

        public XuiWidget Widget { get { return Module<XuiWidget>(); } }

        private T Module<T>() where T : XenoModule
        {
            foreach (XenoModule m in Modules)
            {
                if (m is T)
                    return (T)m;
            }
            return null;
        }

        /// <summary>
        /// This node and every node below it that carries a module of the given type.
        /// </summary>
        public List<XenoNode> AllWithType(Type type)
        {
            List<XenoNode> found = new List<XenoNode>();
            if (Modules.Exists(m => type.IsInstanceOfType(m)))
                found.Add(this);
            foreach (XenoNode n in Nodes)
                found.AddRange(n.AllWithType(type));
            return found;
        }

        public void PerformUpdate()
        {
            if (!Active)
                return;
            foreach (XenoModule m in Modules)
                m.DoUpdate();
            foreach (XenoNode n in Nodes)
                n.PerformUpdate();
        }

        /// <summary>
        /// A widget node and its subtree draw in pixel space, inside one Begin2D and End2D; End2D
        /// also turns off the scissor test a group turns on to clip its children.
        /// </summary>
        public void PerformRender()
        {
            if (!Active)
                return;
            bool ui = Widget != null;
            if (ui)
                XuiWidget.Begin2D();
            foreach (XenoModule m in Modules)
                m.DoRender();
            foreach (XenoNode n in Nodes)
                n.PerformRender();
            if (ui)
                XuiWidget.End2D();
        }
    }
}
