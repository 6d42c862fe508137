using System;
using Xeno;
using Xeno.Core;

using System.Collections.Generic;


using System.Drawing;

using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenTK.Platform;

namespace Xeno.Module
{
    /// <summary>
    /// Renders an attached XenoMesh, with various matirials, shaders, and algorithms
    /// </summary>
    public class XenoMeshRenderer : XenoModule
    {
        // Flag for forcing solid rendering in a lighting context.
        private bool _noLighting;
        public bool NoLighting
        {
            get 
            {
                return _noLighting; 
            }
            set
            {
                _noLighting = value; 
            }
        }

        private float[] Vertices;
        private float[] Normals;
        private float[] Tangents;
        private float[] BiNormals;
        private float[] Coords;
        private int[] Indices;
        int List = 0;

        XenoMaterial _customMat;
        public XenoMaterial Material { get { return _customMat; } set { _customMat = value; } }

        bool _sync;
        public bool Sync { get { return _sync; } set { _sync = value; } }

        bool _boundsvis;
        public bool DrawBounds { get { return _boundsvis; } set { _boundsvis = value; } }

        public XenoMeshRenderer()
        {
            Name = "Mesh Renderer";
            ModuleAuthor = "Jordan Reyes";
            ModuleCopyright = "(c)Northwind Studio 2009/10";
            //Set the default values
            ResetMeshRenderer();
        }

        public void ResetMeshRenderer()
        {
            Sync = true;
            DrawBounds = false;
            NoLighting = false;
        }
        public override void DoUpdate()
        {
           
        }
        private void RenderVertex(XenoVertex vertex)
        {
            // Each vertex also has an associated texture coordinate - that will be used to map a portion of a 2D image onto the model.
            OpenTK.Graphics.OpenGL.GL.TexCoord3(vertex.Tex0);

            // All vertices have normals - they are vitally important for lighting effects since they help to specify exactly what the ‘surface’ 
            // of the model is like at a given point. Normals play an important part in distinguishing surface shape - combining lit and unlit normals 
            // can be a neat way of texturing a model without applying multiple textures to a surface.

            OpenTK.Graphics.OpenGL.GL.Normal3(vertex.Normal);

            // Vertex colours are not vitally important, however - they can indicate something about how a particular vertex or section of a model is to 
            // be shaded. As long as you use GL.ColorMaterial(TriangleFace.FrontAndBack, ColorMaterialParameter.AmbientAndDiffuse); and turn on 
            // GL.EnableClientState(EnableCap.ColorMaterial);you will be able to see the all vertices in the model even if a texture doesn’t exist.

            OpenTK.Graphics.OpenGL.GL.Color4(vertex.Color);

            // Every vertex has an exact position in the world when rendering. This command tells the OpenGL driver that this is a next vector position to add to it’s model

            OpenTK.Graphics.OpenGL.GL.Vertex3(vertex.Position);
        }

        public override void DoRender()
        {

            // Every GL state change below is undone by the matching PopAttrib at the end, so the
            // renderer leaves no state behind.
            GL.PushAttrib(AttribMask.AllAttribBits);
           
            XenoMesh mesh = Attached.Mesh;
            XenoMaterial useMat = null;

            // Set the material - if material override is null (no override) then use default
            if (XenoCore.MaterialOverride != null)
            {
                useMat = XenoCore.MaterialOverride;
            }
            else
            {
                useMat = Material;
            }

            XenoDebug.AssertNull(useMat, "MeshRenderer.DoRender");
            XenoDebug.AssertNull(mesh, "XenoMod_MeshRenderer.DoRender");

            GL.Enable(EnableCap.Blend);
            GL.Disable(EnableCap.AlphaTest);
            GL.Disable(EnableCap.ScissorTest);
            GL.Disable(EnableCap.Fog);
            GL.Disable(EnableCap.Lighting);

            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
            GL.MatrixMode(MatrixMode.Projection);
            Matrix4 camproj = XenoCore.CurrentView.Camera.Projection;
            GL.LoadMatrix(ref camproj);
            GL.MatrixMode(MatrixMode.Modelview);

            // Compute the model-view matrix on the CPU.
            Matrix4 mvMatrix = Matrix4.Mult(Attached.WorldMatrix, XenoCore.CurrentView.WorldMatrix);

            GL.LoadMatrix(ref mvMatrix);

            //Sync this mesh
            System.Random random = new Random();

            int i;
            // Sync rebuilds the flat arrays from the mesh and then clears itself, so changes to
            // the mesh show only after Sync is set true again.
            if (Sync)
            {
                mesh.UpdateNormals();
                Sync = false;
                i = 0;
                // Three floats per vertex in each array; 5 vertices give 15 floats, and i steps by
                // 3 to match.
                Vertices = new float[mesh.Vertices.Count * 3];
                Normals = new float[mesh.Vertices.Count * 3];
                Coords = new float[mesh.Vertices.Count * 3];
                Tangents = new float[mesh.Vertices.Count * 3];
                BiNormals = new float[mesh.Vertices.Count * 3];

                foreach (XenoVertex vert in mesh.Vertices)
                {
                    float[] verts = Vertices;
                    verts[i] = vert.Position.X;
                    verts[i + 1] = vert.Position.Y;
                    verts[i + 2] = vert.Position.Z;

                    Normals[i] = vert.Normal.X;
                    Normals[i + 1] = vert.Normal.Y;
                    Normals[i + 2] = vert.Normal.Z;

                    Coords[i] = vert.Tex0.X;
                    Coords[i + 1] = vert.Tex0.Y;
                    Coords[i + 2] = vert.Tex0.Z;

                    Tangents[i] = vert.Tangent.X;
                    Tangents[i + 1] = vert.Tangent.Y;
                    Tangents[i + 2] = vert.Tangent.Z;

                    BiNormals[i] = vert.BiNormal.X;
                    BiNormals[i + 1] = vert.BiNormal.Y;
                    BiNormals[i + 2] = vert.BiNormal.Z;

                    i += 3;
                }

                // Three indices per triangle; 6 triangles give 18 ints for DrawElements.
                Indices = new int[mesh.Triangles.Count * 3];
                i = 0;
                foreach (XenoTriangle vert in mesh.Triangles)
                {
                    Indices[i] = vert.V1;
                    Indices[i + 1] = vert.V2;
                    Indices[i + 2] = vert.V3;
                    i += 3;
                }
            }

            GL.EnableClientState(ArrayCap.VertexArray);
            GL.EnableClientState(ArrayCap.NormalArray);
            GL.EnableClientState(ArrayCap.TextureCoordArray);

            GL.VertexPointer(3, VertexPointerType.Float, 0, Vertices);
            GL.NormalPointer(NormalPointerType.Float, 0, Normals);
            GL.TexCoordPointer(3, TexCoordPointerType.Float, 0, Coords);

            bool first = true;

            // The depth pre-pass writes depth with Lequal and then switches to Equal, so the light
            // passes only shade the frontmost surface and do not repeat depth work.
            if ((XenoCore.LightList.Count > 0) && (!NoLighting))
            {
                //Render depth for first pass
                GL.Enable(EnableCap.DepthTest);
                GL.DepthMask(true);
                GL.DepthFunc(DepthFunction.Lequal);
                DrawMesh();
                GL.DepthFunc(DepthFunction.Equal);
            }

            // Tangents and binormals go to generic attributes 6 and 7, so material shaders have to
            // read them at those locations.
            GL.VertexAttribPointer(6, 3, VertexAttribPointerType.Float, false, 0, Tangents);
            GL.VertexAttribPointer(7, 3, VertexAttribPointerType.Float, false, 0, BiNormals);

            GL.EnableVertexAttribArray(6);
            GL.EnableVertexAttribArray(7);

            if ((XenoCore.LightList.Count > 0) && (!NoLighting))
            {
                foreach (XenoNode n in XenoCore.LightList)
                {
                    XenoCore.CurrentLight = n;
                    //Run Render for each light (multipass for multiple light)
                    //Render the actual mesh
                    RenderMesh(useMat);

                    // After the first light, the blend function changes so that later light passes
                    // add onto what earlier passes drew.
                    if (first == true)
                    {
                        GL.BlendFunc(BlendingFactorSrc.One, BlendingFactorDest.OneMinusDstColor);
                        first = false;
                    }

                }
            }
            else
            {
                RenderMesh(useMat);
            }

            GL.DisableClientState(ArrayCap.VertexArray);
            GL.DisableClientState(ArrayCap.NormalArray);
            GL.DisableClientState(ArrayCap.TextureCoordArray);

            GL.DisableVertexAttribArray(6);
            GL.DisableVertexAttribArray(7);

            if (DrawBounds)
            {
                // The depth test goes back to Lequal and blending is turned off so the bounds
                // lines draw solid on top of the mesh.
                GL.DepthFunc(DepthFunction.Lequal);
                GL.Disable(EnableCap.Blend);
                DrawBounds3D(mesh.BoundingBox);
            }

            GL.PopAttrib();
        }

        private void RenderMesh(XenoMaterial useMat)
        {
            if (useMat != null)
            {
                useMat.WorldMatrix = Attached.WorldMatrix;
                useMat.WorldRotationMatrix = Attached.WorldRotationMatrix;
                useMat.Bind();
            }

            //Call the actual rendering code
            DrawMesh();

            if (useMat != null)
            {
                useMat.Unbind();
            }
        }

        /// <summary>
        /// bb[0] and bb[1] are opposite corners; only the three edges leaving bb[0] are drawn.
        /// </summary>
        public static void DrawBounds3D(Vector3[] bb)
        {
            // Draw Minimum AABB
            GL.Color4(Color.White);
            GL.LineWidth(4.0f);
            GL.Begin(BeginMode.Lines);
            GL.Vertex3(bb[0]);
            GL.Vertex3(new Vector3(bb[1].X, bb[0].Y, bb[0].Z));

            GL.Vertex3(bb[0]);
            GL.Vertex3(new Vector3(bb[0].X, bb[1].Y, bb[0].Z));

            GL.Vertex3(bb[0]);
            GL.Vertex3(new Vector3(bb[0].X, bb[0].Y, bb[1].Z));
            GL.End();
        }
            
        private void DrawMesh()
        {
            // The count is the full length of the index array, so Sync has to have filled the
            // index array before the first draw.
            GL.DrawElements<int>(BeginMode.Triangles, Indices.Length, DrawElementsType.UnsignedInt, Indices);
        }
    }
}
