/*
 * Keeps a static registry of importers and picks the first one, in registration order, whose
 * CanImport accepts a path, then asks it to build a XenoNode tree under an optional parent.
 * RegisterStandardImporters must run before ImportResource, or the list is empty and every import
 * returns null. Subclasses override CanImport and Import; the base versions reject every path and
 * return null.
 */
using System;
using System.Collections.Generic;
using Xeno.Maths;

namespace Xeno.Core
{
    public class ResourceImporter
    {
        /// <summary>
        /// Shared by all callers; nothing here removes entries or stops the same importer being
        /// added twice.
        /// </summary>
        public static List<ResourceImporter> Importers = new List<ResourceImporter>();

        public static bool RegisterStandardImporters()
        {
            RegisterImporter(new Importers.ColladaImporter());
            return true;
        }

        public static void RegisterImporter(ResourceImporter imp)
        {
            Importers.Add(imp);
        }

        public static ResourceImporter GetImporter(string path)
        {
            // An earlier importer wins even when a later one would also accept the path.
            foreach (ResourceImporter imp in Importers)
            {
                if (imp.CanImport(path))
                {
                    return imp;
                }
            }
            return null;
        }

        public static XenoNode ImportResource(string path, XenoNode parent)
        {
            Console.WriteLine("Searching for importer for:" + path);
            ResourceImporter importer = GetImporter(path);
            if (importer != null) { 
                Console.WriteLine("Importer found:"+importer.GetType().ToString());
                Console.WriteLine("About to import.");
                XenoNode root = importer.Import(path,parent);
                Console.WriteLine("Imported.");
                // A null root from the importer is passed on as null, the same result as finding
                // no importer.
                if (root == null) { 
                    Console.WriteLine("Importer returned null resource.");
                    return null;
                }
                else
                {
                    Console.WriteLine("Importer returned valid resource.");
                    return root;
                }
            }
            else
            {
                Console.WriteLine("No importer found for:" + path);
            }
            return null; 
        }
        
        public virtual bool CanImport(string path)
        {
            return false;
        }

        public virtual XenoNode Import(string path, XenoNode parent)
        {
            Console.WriteLine("Uhoh!");
            return null;
        }

    }
}
