using System;
using OpenTK;
using Xeno.Core;

namespace XenoExample
{
    /// <summary>
    /// A small Xeno game: a pyramid lit by a directional light, seen by the camera, and an
    /// imported .dae resource.
    /// </summary>
    public class ExampleApp : XenoApp
    {
        public XenoNode Pyramid;
        public XenoNode Imported;
        public XenoNode Button, Field, Group, Selector, Grid, View;
        float Angle = 0;
        string[] Args;

        /// <summary>
        /// The words "dof" and "bloom" add those filters to the scene.
        /// </summary>
        public ExampleApp(params string[] args)
            : base(800, 600, "Xeno Example")
        {
            Args = args;
        }

        public override void DoInit()
        {
            base.DoInit();
            XenoNode root = RootNode();
            // The view node's matrix is the view transform: this puts the eye at (0, 1, 8).
            XenoCore.CurrentView.LocalPosition = new Vector3(0, -1, -8);

            // The desktop and its widgets draw first, so the pyramid shows over them.
            XenoNode desktop = XenoFactory.Xui.Desktop("Desktop", root);
            Button = XenoFactory.Xui.Button("Button", desktop, "Press me", new Vector2(20, 20), new Vector2(140, 40));
            Field = XenoFactory.Xui.TextField("Field", desktop, "Type here", new Vector2(20, 80), new Vector2(200, 24));
            Group = XenoFactory.Xui.Group("Group", desktop, "Group", new Vector2(20, 130), new Vector2(200, 120));
            // Half of this button lies outside the group and is clipped.
            XenoFactory.Xui.Button("Clipped", Group, "Clipped", new Vector2(120, 60), new Vector2(140, 40));
            Selector = XenoFactory.Xui.GraphSelector("Selector", desktop, new Vector2(580, 20), new Vector2(200, 250), XenoCore.CurrentScene);
            Grid = XenoFactory.Xui.PropGrid("Properties", desktop, new Vector2(560, 290), new Vector2(230, 300));
            // Clicking a node in the selector shows its properties.
            Selector.Widget.Action = (sender, code, node, x, y) => Grid.Widget.UserNode = node;

            XenoNode sun = XenoFactory.Light.Directional("Sun", root);
            sun.LocalRotation = Matrix4.CreateRotationX(-0.6f);

            Pyramid = XenoFactory.Mesh.Pyramid(XenoFactory.Node.Mesh("Pyramid", root), 2);
            Pyramid.MeshRenderer.Material.DiffuseColor = new Vector4(1, 0.6f, 0.2f, 1);

            ResourceImporter.RegisterStandardImporters();
            Imported = ResourceImporter.ImportResource("Content/Models/Ship.dae", root);

            if (Array.IndexOf(Args, "dof") >= 0)
                XenoFactory.Filter.DepthOfField(XenoCore.CurrentScene, 256);
            if (Array.IndexOf(Args, "bloom") >= 0)
                XenoFactory.Filter.Bloom(XenoCore.CurrentScene, 256);

            // Render targets do not nest, so the graph view, which renders into its own, stays out
            // of a filtered scene. It sets the light list to its graph's lights, so it comes last.
            if (Filters.Count == 0)
            {
                XenoGraph preview = new XenoGraph("Preview");
                XenoFactory.Light.Directional("PreviewSun", preview.RootNode).LocalRotation = sun.LocalRotation;
                XenoFactory.Mesh.Pyramid(XenoFactory.Node.Mesh("PreviewPyramid", preview.RootNode), 1);
                View = XenoFactory.Xui.GraphView("View", root, new Vector2(20, 400), new Vector2(240, 180), preview);
            }
        }

        public override void DoUpdate()
        {
            Angle += (float)FrameTime;
            Pyramid.LocalRotation = Matrix4.CreateRotationY(Angle);
        }

        static void Main(string[] args)
        {
            using (ExampleApp app = new ExampleApp(args))
            {
                app.Run();
            }
        }
    }
}
