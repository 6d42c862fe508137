/*
 * Accepts paths ending in "dae" in any letter case and, on import, returns a new XenoNode named by
 * the path, attached to the parent when one is given.
 */
using System;
using Xeno.Core;
using Xeno.Maths;
using OpenTK;
using Chilkat;

namespace Xeno.Importers
{
    public class ColladaImporter : ResourceImporter
    {
        public override bool CanImport(string path)
        {
            // Compares only the last three characters, so "model.DAE" matches; a path shorter than
            // three characters makes Substring throw.
            if (path.ToLower().Substring(path.Length-3) == "dae") { 
                Console.WriteLine("Can import:"+path);
                return true; 
            }
            else { 
                Console.WriteLine("Can not import:"+path); 
                return false; 
            }
        }

        public override XenoNode Import(string path, XenoNode parent)
        {
            Console.WriteLine("Entered MercEngine.ColladaImporter.Import");
            XenoNode root = null;
            if (parent != null)
            {
                root = new XenoNode(path, parent);
            }
            else
            {
                root = new XenoNode(path);
            }

            Xml xml = new Xml();

            return root;
        }
    }
}
