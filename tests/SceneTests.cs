/*
 * Tests that check the example scene's rendering and the engine pieces beneath it: mesh bounds and
 * normals, transform inheritance, module search and resource import. The first test runs the
 * example app through Harness and samples pixels from a rendered frame. The others build nodes
 * directly and check their properties, with no window involved.
 */
using System;
using System.Drawing;
using OpenTK;
using Xeno.Core;
using Xeno.Module;
using Xunit;
using XenoExample;

namespace Tests
{
    public class SceneTests
    {
        [Fact]
        public void ExampleShowsLitPyramidAndImportedNode()
        {
            using (var app = new ExampleApp())
            {
                Harness.Start(app);
                Bitmap shot = Harness.Frame(app);

                Color top = shot.GetPixel(400, 240), bottom = shot.GetPixel(400, 400);
                // Both sample points are strongly red rather than blue, with red over blue by more
                // than 50.
                Assert.True(top.R > top.B + 50 && bottom.R > bottom.B + 50, top + " " + bottom);
                // Lit: the shade changes across the face.
                Assert.True(Math.Abs(top.R - bottom.R) > 10, top + " " + bottom);

                // The imported node hangs directly under the root, and its Name is the path it was
                // loaded from.
                Assert.Contains(app.Imported, app.RootNode().Nodes);
                Assert.Equal("Content/Models/Ship.dae", app.Imported.Name);
            }
        }

        [Fact]
        public void PyramidHasBoundsAndNormals()
        {
            // A size of 2 gives a base from -2 to 2 in X and Z and a height of 2. It has five
            // vertices and six triangles, which could be four sides plus a base split in two.
            XenoNode node = XenoFactory.Mesh.Pyramid(XenoFactory.Node.Mesh("P", null), 2);
            XenoMesh mesh = node.Mesh;
            Assert.Equal(5, mesh.Vertices.Count);
            Assert.Equal(6, mesh.Triangles.Count);
            Assert.Equal(new Vector3(-2, 0, -2), mesh.BoundingBox[0]);
            Assert.Equal(new Vector3(2, 2, 2), mesh.BoundingBox[1]);

            mesh.UpdateNormals();
            // Shared vertices average their faces' normals, which all face outward.
            Assert.Equal(0, (Vector3.UnitY - mesh.Vertices[0].Normal).Length, 4);
            foreach (XenoVertex v in mesh.Vertices)
            {
                Assert.Equal(1, v.Normal.Length, 3);
                // Every normal is unit length and points away from (0, 0.5, 0), a point inside the
                // pyramid.
                Assert.True(Vector3.Dot(v.Normal, v.Position - new Vector3(0, 0.5f, 0)) > 0, v.Normal.ToString());
            }

            // UVs that need a mirrored frame still give tangent x binormal along the normal.
            var tri = new XenoMesh();
            // Each vertex gets a second vector equal to its position, so the UVs run along +X and
            // +Y.
            tri.AddVertices = new[] { new XenoVertex(Vector3.Zero, Vector3.Zero), new XenoVertex(Vector3.UnitX, Vector3.UnitX), new XenoVertex(Vector3.UnitY, Vector3.UnitY) };
            tri.AddTriangle = new XenoTriangle(0, 1, 2);
            tri.UpdateNormals();
            XenoVertex c = tri.Vertices[0];
            // A positive dot product means the tangent, binormal and normal form a frame of the
            // same handedness as the normal.
            Assert.True(Vector3.Dot(Vector3.Cross(c.Tangent, c.BiNormal), c.Normal) > 0);
        }

        [Fact]
        public void ChildFollowsMovedParent()
        {
            var parent = new XenoNode("Parent");
            var child = new XenoNode("Child", parent);
            child.LocalPosition = new Vector3(1, 0, 0);
            parent.LocalPosition = new Vector3(1, 2, 3);
            parent.LocalRotation = Matrix4.CreateRotationY(MathHelper.PiOver2);

            // The child's (1,0,0), turned a quarter turn about Y, becomes (0,0,-1). Adding the
            // parent's (1,2,3) gives (1,2,2), so the rotation applies before the parent's
            // translation.
            Vector3 world = child.WorldPosition;
            Assert.Equal(1, world.X, 4);
            Assert.Equal(2, world.Y, 4);
            Assert.Equal(2, world.Z, 4);
        }

        [Fact]
        public void AllWithTypeFindsModulesInSubtree()
        {
            var root = new XenoNode("Root");
            XenoNode group = XenoFactory.Node.PrepNode("Group", root);
            XenoNode sun = XenoFactory.Light.Directional("Sun", group);
            XenoFactory.Node.Mesh("Mesh", group);

            // The sun sits below the group rather than directly under root, and the mesh sibling
            // lacks a light module. The search therefore descends the whole subtree and filters by
            // module type.
            Assert.Equal(new[] { sun }, root.AllWithType(typeof(XenoMod_Light)));
        }

        [Fact]
        public void ImporterTakesDaeAndRefusesOthers()
        {
            ResourceImporter.RegisterStandardImporters();
            var parent = new XenoNode("Parent");

            // The extension matches despite its upper case, and the node keeps the name exactly as
            // given.
            XenoNode imported = ResourceImporter.ImportResource("ship.DAE", parent);
            Assert.Equal("ship.DAE", imported.Name);
            Assert.Same(imported, parent.Nodes[0]);

            // An unknown extension returns null and attaches nothing, so the parent still has one
            // child.
            Assert.Null(ResourceImporter.ImportResource("ship.obj", parent));
            Assert.Single(parent.Nodes);
        }
    }
}
