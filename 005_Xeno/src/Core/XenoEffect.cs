using System.IO;
using OpenTK.Graphics.OpenGL;

namespace Xeno.Core
{
    /// <summary>
    /// A GLSL program built from a vertex and a fragment shader file. An empty path leaves that
    /// stage to the fixed function pipeline.
    /// </summary>
    public class XenoEffect
    {
        public int Program { get; private set; }

        public XenoEffect(string vertexPath, string fragmentPath)
        {
            Program = GL.CreateProgram();
            Attach(ShaderType.VertexShader, vertexPath);
            Attach(ShaderType.FragmentShader, fragmentPath);
            GL.LinkProgram(Program);
            int linked;
            GL.GetProgram(Program, GetProgramParameterName.LinkStatus, out linked);
            if (linked == 0)
                XenoDebug.LogError(GL.GetProgramInfoLog(Program), "XenoEffect");
        }

        private void Attach(ShaderType type, string path)
        {
            if (path == "")
                return;
            int shader = GL.CreateShader(type);
            GL.ShaderSource(shader, File.ReadAllText(path));
            GL.CompileShader(shader);
            int compiled;
            GL.GetShader(shader, ShaderParameter.CompileStatus, out compiled);
            if (compiled == 0)
                XenoDebug.LogError(path + ": " + GL.GetShaderInfoLog(shader), "XenoEffect");
            GL.AttachShader(Program, shader);
        }

        /// <summary>
        /// Sets a float array uniform of the program in use.
        /// </summary>
        public void SetFloats(string name, float[] values)
        {
            GL.Uniform1(GL.GetUniformLocation(Program, name), values.Length, values);
        }
    }
}
