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
        float Angle = 0;

        public ExampleApp()
            : base(800, 600, "Xeno Example")
        {
        }

        public override void DoInit()
        {
            base.DoInit();
            XenoNode root = RootNode();
            // The view node's matrix is the view transform: this puts the eye at (0, 1, 8).
            XenoCore.CurrentView.LocalPosition = new Vector3(0, -1, -8);

            XenoNode sun = XenoFactory.Light.Directional("Sun", root);
            sun.LocalRotation = Matrix4.CreateRotationX(0.6f);

            Pyramid = XenoFactory.Mesh.Pyramid(XenoFactory.Node.Mesh("Pyramid", root), 2);
            Pyramid.MeshRenderer.Material.DiffuseColor = new Vector4(1, 0.6f, 0.2f, 1);

            ResourceImporter.RegisterStandardImporters();
            Imported = ResourceImporter.ImportResource("Content/Models/Ship.dae", root);
        }

        public override void DoUpdate()
        {
            Angle += (float)FrameTime;
            Pyramid.LocalRotation = Matrix4.CreateRotationY(Angle);
        }

        static void Main(string[] args)
        {
            using (ExampleApp app = new ExampleApp())
            {
                app.Run();
            }
        }
    }
}
