/*
 * Writes a GLSL fragment shader file from an effect node graph. ConvertGraphToShader opens the
 * output file into the shared static writer. WriteShader clears the three code buffers and fills
 * them, and WriteFile then writes the PreCode, MainCode and PostCode lines in that order. Nodes
 * are emitted depth-first from the output node's Diffuse input, so each node's inputs are written
 * before the node itself. The buffers and writer fields are all static, so two conversions must
 * not run at the same time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Xeno.Core
{
	public class XenoFX
	{
		/// <summary>
		/// Create a GLSL Shader From A Directed Graph.
		/// </summary>
		public static void ConvertGraphToShader(XenoEffectNode m, string path)
		{
			_fs = new FileStream(path, FileMode.Create, FileAccess.Write);
			_w = new StreamWriter (_fs);
			try
			{
				WriteShader(m);
				WriteFile();
				_w.Flush();
				_fs.Flush();
			}
			finally
			{
				// Closed and cleared even when the graph walk throws.
				_fs.Close();
				_w = null;
				_fs = null;
			}
		}
		
		#region Internal_Bindings	
		#region writers
		
		internal static FileStream _fs = null;
		internal static TextWriter _w = null;
		#endregion
		#region i_func
		internal static void WriteFile()
		{
			foreach (string @s in PreCode)
			{
				string v1 =@s;
				_w.WriteLine(v1);
			}
			foreach (string @s in MainCode)
			{
				string v1 = @s;
				_w.WriteLine(v1);
			}
			foreach (string @s in PostCode)
			{
				string v1 = @s;
				_w.WriteLine(v1);
			}
		
		}
		internal static void WriteShader(XenoEffectNode m)
		{
			MainCode.Clear();
			PreCode.Clear();
			PostCode.Clear();
			// Uniform and varying declarations go into PreCode so that WriteFile places them ahead
			// of main.
			InitCode(@"
	uniform vec4 MaterialDiffuseColor;
	uniform vec4 MaterialSpecularColor;
	uniform float MaterialSpecularPower;
	uniform vec4 LightDiffuseColor;
	uniform vec4 LightAmbientColor;
	uniform vec3 LightPosition;
	uniform float LightRange;
	
	varying vec3 normal,lightDir,halfVector;
	varying vec3 position;
	
	uniform int DiffuseMapping;
	uniform int NormalMapping;
	uniform int MaterialLightType;		
	uniform int MaterialLightingBit;

	varying vec3 tangent,binormal;	
    

            
");

			
			// The visited set is cleared for each shader, so nodes from an earlier conversion are
			// written again.
			WroteNodes.Clear();
			Func("main");
			Code("vec4 fDif;");
			ZeroVec4("fDif");
			WriteConnection(m.GetIn("Diffuse").To);
			// The final colour is read from the variable named PropNodeName_ID of the parameter
			// wired to Diffuse.
			Code("fDif = "+m.GetIn("Diffuse").To.Owner.PropNodeName+"_"+m.GetIn("Diffuse").To.ID+";");
			Code("gl_FragColor = fDif;");
			// Alpha is forced to 1.0 whatever the graph computed.
			Code("gl_FragColor.a =1.0;");			
			Close();
		}	
		
		internal static void ZeroVec4(string id)
		{
			Code(id+".x=0.0;");
			Code(id+".y=0.0;");
			Code(id+".z=0.0;");
			Code(id+".w=0.0;");
		}
		
		static List<XenoEffectNode> WroteNodes = new List<XenoEffectNode>();
		/// <summary>
		/// Nodes already written are skipped, so a node feeding several inputs emits its code only
		/// once and a cycle cannot recurse forever. Each input's source is visited before
		/// ProduceSegment runs, which gives inputs-first order.
		/// </summary>
		internal static void WriteConnection(XenoEffectParameter to)
		{
			XenoEffectNode n = to.Owner;
			if (WroteNodes.Contains (n))
			{
				return;
			}
			WroteNodes.Add(n);
			foreach (XenoEffectParameter p in n.In)
			{
				WriteConnection (p.To);
			}
			n.ProduceSegment (n.In);
		}
		#endregion
		#region Code_Managment
		internal static void Code(string code)
		{
			MainCode.Add(code);
		}
		public static List<string> MainCode = new List<string>();
		public static List<string> PreCode = new List<string>();
		public static List<string> PostCode = new List<string>();
		public static void InitCode(string code)
		{
			PreCode.Add(code);
		}
		
		internal static void Func(string name)
		{
			Code("void "+name+"(){");
		}
		internal static void Close()
		{
			Code("}");
		}
		#endregion
		#region Globals
        /// <summary>
        /// Registry of prototype nodes, looked up by ID. GetNodeType returns the first match or
        /// null, so a duplicate ID hides every later entry with that ID.
        /// </summary>
        public static List<XenoEffectNode> NodeTypes = new List<XenoEffectNode>();

        public static void RegisterNodeType(XenoEffectNode node)
        {
            NodeTypes.Add(node);
        }

        public static XenoEffectNode GetNodeType(string id)
        {
            foreach (var v in NodeTypes)
            {
                if (v.ID == id)
                    return v;
            }
            return null;
        }

        /// <summary>
        /// Registers one prototype of each built-in node type. Calling it again adds duplicates,
        /// which GetNodeType never returns because it stops at the first match.
        /// </summary>
        public static void InitXenoFX()
        {      
            RegisterNodeType(new xConstantFloat());
            RegisterNodeType(new xOperatorMultiply());
            RegisterNodeType(new xTexture2DNode());
            RegisterNodeType(new xReadTexture2DNode());
        }
		#endregion
		#endregion

    }
}
