/*
 * Describes how a surface is drawn and sets the GL state for it. Bind applies the colour, binds
 * the normal map to texture unit 1 and the diffuse map to unit 0, turns on fixed function lighting
 * from the current light unless the material is 2D, then switches to the effect's program and
 * fills its sampler and colour uniforms. Unbind turns the program, lighting and textures back off,
 * so calls pair as Bind, draw, Unbind.
 */
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace Xeno.Core
{
    /// <summary>
    /// Surface description: colour, diffuse and normal maps, and an optional effect. A material
    /// without the X2D flag is lit by XenoCore.CurrentLight.
    /// </summary>
    public class XenoMaterial
    {
        public enum MaterialFlags { X3D, X2D }

        public string Name;
        public MaterialFlags Flags;

        /// <summary>
        /// Null draws with the fixed function pipeline.
        /// </summary>
        public XenoEffect Effect;
        public XenoTexture2D DiffuseMap;
        public XenoTexture2D NormalMap;
        public Vector4 DiffuseColor = Vector4.One;
        public Matrix4 WorldMatrix = Matrix4.Identity;
        public Matrix4 WorldRotationMatrix = Matrix4.Identity;

        public XenoMaterial(string name)
            : this(name, MaterialFlags.X3D)
        {
        }

        public XenoMaterial(string name, MaterialFlags flags)
        {
            Name = name;
            Flags = flags;
        }

        public void Bind()
        {
            GL.Color4(DiffuseColor);
            if (NormalMap != null)
                NormalMap.Bind(1);
            if (DiffuseMap != null)
                DiffuseMap.Bind(0);
            // CurrentView is read with no null check here, so binding a 3D material while a light
            // is set also needs a view node.
            if (Flags != MaterialFlags.X2D && XenoCore.CurrentLight != null)
            {
                // The light is set under the view matrix, so its direction stays in world space.
                Vector3 dir = Vector3.TransformNormal(Vector3.UnitZ, XenoCore.CurrentLight.WorldRotationMatrix);
                Matrix4 view = XenoCore.CurrentView.WorldMatrix;
                GL.MatrixMode(MatrixMode.Modelview);
                GL.PushMatrix();
                GL.LoadMatrix(ref view);
                // A w of 0 makes Light0 directional, a direction toward the light; with an
                // identity rotation dir is (0, 0, 1), so the light comes from +Z and shines along
                // -Z. The push and pop leave the caller's modelview matrix as it was.
                GL.Light(LightName.Light0, LightParameter.Position, new Vector4(dir, 0));
                GL.PopMatrix();
                GL.Enable(EnableCap.Lighting);
                GL.Enable(EnableCap.Light0);
                GL.Enable(EnableCap.ColorMaterial);
            }
            if (Effect != null)
            {
                GL.UseProgram(Effect.Program);
                // The samplers get the units the maps were bound to above, 0 and 1; they are set
                // after UseProgram because glUniform writes to the program in use.
                GL.Uniform1(GL.GetUniformLocation(Effect.Program, "DiffuseMap"), 0);
                GL.Uniform1(GL.GetUniformLocation(Effect.Program, "NormalMap"), 1);
                GL.Uniform4(GL.GetUniformLocation(Effect.Program, "DiffuseColor"), DiffuseColor);
            }
        }

        public void Unbind()
        {
            if (Effect != null)
                GL.UseProgram(0);
            // Lighting is turned off even when Bind left it off, so a 2D material also ends with
            // it disabled.
            GL.Disable(EnableCap.Lighting);
            GL.Disable(EnableCap.ColorMaterial);
            if (NormalMap != null)
                NormalMap.Unbind(1);
            if (DiffuseMap != null)
                DiffuseMap.Unbind(0);
        }
    }
}
