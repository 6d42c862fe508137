/*
 * Defines shader-graph nodes that write GLSL text through XenoFX: a sampler2D uniform, a texture
 * read, a float constant and a multiply, plus a graph that holds one node per output channel. Each
 * node's constructor declares its ports with AddIn and AddOut, and ProduceSegment appends lines
 * with InitCode or Code. Texture and multiply nodes check PreCode or MainCode for an earlier
 * declaration before adding one. The read and multiply nodes change PropNodeName in
 * ProduceSegment, so any code that uses that name afterwards sees the new value.
 */
using System;
using System.Collections.Generic;

namespace Xeno.Core
{
    public class xTexture2DNode:XenoEffectNode
    {
        int uvSet;
        public int PropUVSet { get { return uvSet; } set { uvSet = value; } }
        public xTexture2DNode():base("Texture2DNode", EffectNodeType.EngineInput)
        {
            AddOut(EffectParameterType.Texture2D, "RGBA", "Texture2D RGBA Value");
            PropUVSet = 0; //texcoord0

        }

        public override void ProduceSegment(List<XenoEffectParameter> pars)
        {
            // Two texture nodes with the same PropNodeName would declare the same uniform twice,
            // so the second one writes a GLSL comment line instead of the declaration.
            if (XenoFX.PreCode.Contains("uniform sampler2D " + PropNodeName + ";"))
            {
                XenoFX.InitCode("//You have defined two texture nodes with the same name.:" + PropNodeName);
            }
            else
            {
                XenoFX.InitCode("uniform sampler2D " + PropNodeName + ";");
            }

        }
        public override XenoEffectNode CreateNew()
        {
            return new xTexture2DNode();
        }
    }

    public class xReadTexture2DNode : XenoEffectNode
    {
        public xReadTexture2DNode()
            : base("xReadTexture2DNode", EffectNodeType.Function)
        {
            AddIn(EffectParameterType.Texture2D, "Texture2D", "Texture2D Input");
            AddOut(EffectParameterType.Vector4, "RGBA", "RGBA Color Value");

        }
        public override void ProduceSegment(List<XenoEffectParameter> pars)
        {
            // With an upstream node named "diffuse" and output ID 3, this writes "vec4
            // tex2d_diffuse_3 = texture2D( diffuse ,gl_TexCoord[0]);", always with texture
            // coordinate set 0.
            XenoFX.Code("vec4 tex2d_" + In[0].To.Owner.PropNodeName + "_" + Out[0].ID + " = texture2D( " +
                 In[0].To.Owner.PropNodeName + " ,gl_TexCoord[0]);");
            // Renamed only after the line is written, so the line above still uses the upstream
            // name; the new name has no "_ID" suffix.
            PropNodeName = "tex2d_" + In[0].To.Owner.PropNodeName;
        }


        public override XenoEffectNode CreateNew()
        {
            return new xReadTexture2DNode();
        }

    }

    public class xConstantFloat : XenoEffectNode
    {
        float floatValue;
        public float PropFloatValue { get { return floatValue; } set { floatValue = value; } }
        public xConstantFloat()
            : base("ConstantFloat", EffectNodeType.Constant)
        {
            PropFloatValue = 0;
            AddOut(EffectParameterType.Float, "ConstantValue", "Constant Float Value");
        }
        public override XenoEffectNode CreateNew()
        {
            return new xConstantFloat();
        }

        public override void ProduceSegment(List<XenoEffectParameter> pars)
        {
            // Written with a decimal point whatever the culture, and with ".0" on whole numbers,
            // which GLSL would read as ints.
            string lit = PropFloatValue.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            // A value of 2 formats as "2" and becomes "2.0"; 0.5 and "1E+20" already contain '.'
            // or 'E' and stay as they are.
            if (lit.IndexOfAny(new[] { '.', 'E' }) < 0)
                lit += ".0";
            XenoFX.Code("const float " + PropNodeName + "_" + Out[0].ID + " = " + lit + ";");
        }
    }
    public class xOperatorMultiply : XenoEffectNode
    {
        public xOperatorMultiply()
            : base("Multiply", EffectNodeType.Operation)
        {
            AddIn(EffectParameterType.Anything, "Value1", "First Value");
            AddIn(EffectParameterType.Anything, "Value2", "Second Value");
            AddOut(EffectParameterType.Anything, "OutputValue", "Result Value");

        }
        public override XenoEffectNode CreateNew()
        {
            return new xOperatorMultiply();
        }
        public override void ProduceSegment(List<XenoEffectParameter> pars)
        {
            // pars needs at least two entries or the indexer throws.
            XenoEffectParameter inA = pars[0];
            XenoEffectParameter inB = pars[1];
            PropNodeName = "floatResult";
            // The variable is declared only the first time, so output ID 7 gives "float
            // floatResult_7;" once and then "floatResult_7 = a * b;" on each call.
            if (XenoFX.MainCode.Contains("float floatResult_" + Out[0].ID + ";"))
            {

            }
            else
            {
                XenoFX.Code("float floatResult_" + Out[0].ID + ";");

            }

            XenoFX.Code("floatResult_" + Out[0].ID + " = " + InTo(0) + " * " + InTo(1) + ";");

            // Whatever the input types are, the output is set to Float after the code is written,
            // to match the float variable declared above.
            Out[0].Type = EffectParameterType.Float;


        }

    }

    /// <summary>
    /// Each property is null until it is set; the constructor does no setup.
    /// </summary>
    public class XenoEffectGraph
    {
        XenoEffectNode xenoEffectNode_ColorNode;
        public XenoEffectNode ColorNode { get { return xenoEffectNode_ColorNode; } set { xenoEffectNode_ColorNode = value; } }
        XenoEffectNode xenoEffectNode_NormalNode;
        public XenoEffectNode NormalNode { get { return xenoEffectNode_NormalNode; } set { xenoEffectNode_NormalNode = value; } }
        XenoEffectNode xenoEffectNode_SpecularNode;
        public XenoEffectNode SpecularNode { get { return xenoEffectNode_SpecularNode; } set { xenoEffectNode_SpecularNode = value; } }
        XenoEffectNode xenoEffectNode_GlowNode;
        public XenoEffectNode GlowNode { get { return xenoEffectNode_GlowNode; } set { xenoEffectNode_GlowNode = value; } }

        XenoEffectNode xenoEffectNode_BlurNode;
        public XenoEffectNode BlurNode { get { return xenoEffectNode_BlurNode; } set { xenoEffectNode_BlurNode = value; } }
        XenoEffectNode xenoEffectNode_AmbientNode;
        public XenoEffectNode AmbientNode { get { return xenoEffectNode_AmbientNode; } set { xenoEffectNode_AmbientNode = value; } }

        public XenoEffectGraph()
        {
        }
    }
}
