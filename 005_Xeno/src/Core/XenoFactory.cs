using Xeno;
using Xeno.Core;
using Xeno.Module;
using Xeno.GUI;
using OpenTK;

/*
 * Factories to assist with building and initializing scene graphs. These are potentially very usefull for building a wide array
 * of object types and the mesh generation in particular is very powerfull.
 */

namespace Xeno.Core
{
    /// <summary>
    /// Nested classes group the helpers by what they build; every member is static and keeps no
    /// state of its own.
    /// </summary>
    public partial class XenoFactory
    {
        /// <summary>
        /// Assist with building specific filter graphs
        /// </summary>
        public class Filter
        {
            /// <summary>
            /// Remove all the filters on the default actively displayed graph
            /// </summary>
            public static void ClearFilters()
            {
                // This acts on the application's current filter collection, not on a graph passed
                // in, so other graphs keep their filters.
                XenoApp.Instance.Filters.Clear();
            }
            /// <summary>
            /// Adds the bloom filter module to the specified graph. A poor substitute for HDR, but does deliver good looking results.
            /// </summary>
            /// <param name="graph">The graph the module will be added to</param>
            /// <param name="res">Internal target resolution</param>
            public static void Bloom(XenoGraph graph, int res)
            {
                // Resolutions below 16 are raised to 16, so zero or negative input still builds a
                // filter with a 16-pixel internal target.
                if (res < 16) { res = 16; }
                // The filter is created before it is attached, so each call adds a fresh bloom
                // instance; calling twice on one graph adds two.
                Xeno.Filter.FilterBloom filter = new Xeno.Filter.FilterBloom(res);
                graph.AddFilter = filter;
            }
            /// <summary>
            /// Adds the depth of field filter to the specified graph
            /// </summary>
            /// <param name="graph">The graph the module will be added to</param>
            /// <param name="res">Internal target resolution</param>
            public static void DepthOfField(XenoGraph graph, int res)
            {
                // Same floor as Bloom: anything under 16, including zero or negative values,
                // becomes 16.
                if (res < 16) { res = 16; }
                Xeno.Filter.FilterDOF filter = new Xeno.Filter.FilterDOF(res);
                graph.AddFilter = filter;
            }
        }
        /// <summary>
        /// Factory to assist with quickly building user interfaces out of XUI elements
        /// </summary>
        public class Xui
        {
            /// <summary>
            /// Every widget helper follows the same order: create the node under the parent, attach
            /// the widget module, then place it at z = 0 with the 2D position.
            /// </summary>
            public static XenoNode TextField(string name, XenoNode parent, string hint, Vector2 pos, Vector2 siz)
            {
                XenoNode n = XenoFactory.Node.PrepNode(name, parent);
                n.AddModule = new Xeno.GUI.XuiTextField(siz, hint);
                n.LocalPosition = new Vector3(pos.X, pos.Y, 0);
                return n;
            }
            /// <summary>
            /// The property grid also receives its own node, unlike the other widgets, which only
            /// get a size and a label.
            /// </summary>
            public static XenoNode PropGrid(string name, XenoNode parent, Vector2 pos, Vector2 siz)
            {
                XenoNode n = XenoFactory.Node.PrepNode(name, parent);
                n.AddModule = new XuiPropGrid(siz, n);
                n.LocalPosition = new Vector3(pos.X, pos.Y, 0);
                return n;
            }
            public static XenoNode GraphSelector(string name, XenoNode parent, Vector2 pos, Vector2 siz, XenoGraph graph)
            {
                XenoNode n = XenoFactory.Node.PrepNode(name, parent);
                n.AddModule = new XuiGraphSelector(siz, graph);
                n.LocalPosition = new Vector3(pos.X, pos.Y, 0);
                return n;
            }
            public static XenoNode GraphView(string name, XenoNode parent, Vector2 pos, Vector2 siz, XenoGraph graph)
            {
                XenoNode n = XenoFactory.Node.PrepNode(name, parent);
                n.AddModule = new XuiGraphView(siz, graph);
                n.LocalPosition = new Vector3(pos.X, pos.Y, 0);
                return n;
            }
            public static XenoNode Group(string name, XenoNode parent, string title, Vector2 pos, Vector2 siz)
            {
                XenoNode n = XenoFactory.Node.PrepNode(name, parent);
                n.AddModule = new Xeno.GUI.XuiGroup(siz, title);
                n.LocalPosition = new Vector3(pos.X, pos.Y, 0);

                return n;
            }
            /// <summary>
            /// A desktop gets no position or size and serves as a root for the other widgets.
            /// </summary>
            public static XenoNode Desktop(string name, XenoNode parent)
            {
                XenoNode n = XenoFactory.Node.PrepNode(name, parent);
                n.AddModule = new Xeno.GUI.XuiDesktop();
                return n;
            }
            public static XenoNode Button(string name, XenoNode parent, string text, Vector2 pos, Vector2 siz)
            {
                XenoNode n = XenoFactory.Node.PrepNode(name, parent);
                n.AddModule = new Xeno.GUI.XuiButton(siz, text);
                n.LocalPosition = new Vector3(pos.X, pos.Y, 0);
                return n;
            }
        }
        /// <summary>
        /// Factory to quickly build common XenoDemo lighting setups
        /// </summary>
        public class Light
        {
            /// <summary>
            /// The node is switched active after the light module is attached, so it takes part as
            /// soon as it is returned.
            /// </summary>
            public static XenoNode Directional(string name, XenoNode parent)
            {
                XenoNode n = XenoFactory.Node.PrepNode(name, parent);
                n.AddModule = new XenoMod_Light(XenoMod_Light.LightType.Directional);
                n.Active = true;
                return n;
            }
        }
        /// <summary>
        /// Factory to quickly generate some common/simple mesh types to work with
        /// </summary>
        public class Mesh
        {
            /// <summary>
            /// This fills the mesh already on the given node and returns that same node; it builds
            /// no new node, so create one with Node.Mesh first.
            /// </summary>
            public static XenoNode Pyramid(XenoNode node, float size)
            {
                //Get the mesh module
                XenoMesh mesh = node.Mesh;

                //Check that the mesh module is not null
                XenoDebug.AssertNull(mesh, "XenoFactory.Mesh.Pyramid");

                //Create the vertices
                XenoVertex[] vertices = new XenoVertex[5];

                // The apex sits at height size above the origin, and the base is a square from
                // -size to size on X and Z at y = 0; size 2 gives a 4-by-4 base with its apex at y
                // = 2.
                vertices[0] = new XenoVertex(new Vector3(0.0f, size, 0.0f), new Vector3(0, 0.0f, 0.0f));
                vertices[1] = new XenoVertex(new Vector3(-size, 0.0f, -size), new Vector3(0, 1.0f, 0.0f));
                vertices[2] = new XenoVertex(new Vector3( size, 0.0f, -size), new Vector3(1, 1.0f, 0.0f));
                vertices[3] = new XenoVertex(new Vector3( size, 0.0f,  size), new Vector3(1, 1.0f, 0.0f));
                vertices[4] = new XenoVertex(new Vector3(-size, 0.0f,  size), new Vector3(0, 1.0f, 0.0f));

                //Create the triangles
                XenoTriangle[] triangles = new XenoTriangle[6];

                // The first four triangles fan out from the apex to each base edge, wound so that,
                // like the base, they face outward.
                triangles[0] = new XenoTriangle(0,2,1);
                triangles[1] = new XenoTriangle(0,3,2);
                triangles[2] = new XenoTriangle(0,4,3);
                triangles[3] = new XenoTriangle(0,1,4);
                // These two triangles split the square base along the diagonal from vertex 1 to
                // vertex 3.
                triangles[4] = new XenoTriangle(1,2,3);
                triangles[5] = new XenoTriangle(3,4,1);

                // Vertices are added before triangles because the triangle indices 0 to 4 refer to
                // this batch.
                mesh.AddVertices = vertices;
                mesh.AddTriangles = triangles;

                //Return the node
                return node;
            }
        }
        /// <summary>
        /// Factory to quickly build common scene graph node initializations
        /// </summary>
        public class Node
        {
            /// <summary>
            /// The mesh module is added before the renderer, and the material is set through the
            /// node's renderer, so that module has to be attached first.
            /// </summary>
            public static XenoNode Mesh(string name, XenoNode parent)
            {
                XenoNode node = PrepNode(name, parent);
                node.AddModule = new XenoMesh();
                node.AddModule = new XenoMeshRenderer();
                node.MeshRenderer.Material = new XenoMaterial(name + "_Material");
                return node;
            }
            public static XenoNode Camera(string name, XenoNode parent)
            {
                XenoNode node = PrepNode(name, parent);
                node.AddModule = new XenoMod_Camera();
                node.Active = true;
                return node;
            }

            /// <summary>
            /// A null parent makes a root node; otherwise the node is created under the parent.
            /// </summary>
            public static XenoNode PrepNode(string name, XenoNode parent)
            {
                XenoNode n = null;

                if (parent != null)
                {
                    n = new XenoNode(name, parent);
                }
                else
                {
                    n = new XenoNode(name);
                }

                return n;
            }
        }
    }
}
