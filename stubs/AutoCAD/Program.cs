// Stand-in for an AutoCAD installation with DotNetARX set up beside it; AutoCAD is not on this
// machine. It writes into the registry what the wizards read (under Mono the registry is a folder
// that MONO_REGISTRY_PATH names): each version under SOFTWARE\Autodesk\AutoCAD\<release>\<product>
// with its ProductName and Location folder, and SOFTWARE\DotNetARX Path to a folder whose year
// folders hold DotNetARX.dll. It also lays out a GAC folder, <folder>/gac, holding the AutoCAD COM
// interop assemblies for the fusion.dll stand-in, which FUSION_GAC_ROOT names.
//   usage: AutoCADStandIn <folder> [year ...]   (the years default to 2008 and 2009)
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Microsoft.Win32;

namespace AutoCADStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string root = Path.GetFullPath(args[0]);
            string[] years = args.Length > 1 ? args.Skip(1).ToArray() : new string[] { "2008", "2009" };
            string dotNetArx = Path.Combine(root, "DotNetARX");
            foreach (string year in years)
            {
                // 2004 was release 16.0, and every three years the major release goes up by one.
                int release = Convert.ToInt32(year) - 2004;
                string location = Path.Combine(root, "AutoCAD " + year);
                Directory.CreateDirectory(location);
                using (RegistryKey product = Registry.LocalMachine.CreateSubKey(
                    string.Format(@"SOFTWARE\Autodesk\AutoCAD\R{0}.{1}\ACAD-{2}:409", 16 + release / 3, release % 3, year)))
                {
                    product.SetValue("ProductName", "AutoCAD " + year);
                    product.SetValue("Location", location);
                }
                Directory.CreateDirectory(Path.Combine(dotNetArx, year));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DotNetARX.dll"), Path.Combine(dotNetArx, year, "DotNetARX.dll"), true);
                Console.WriteLine("AutoCAD {0} installed in {1}", year, location);
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\DotNetARX"))
            {
                key.SetValue("Path", dotNetArx);
            }
            foreach (string name in new string[] { "Autodesk.AutoCAD.Interop", "Autodesk.AutoCAD.Interop.Common" })
            {
                // An empty assembly of that name, unsigned, so its folder has no public key token.
                string folder = Path.Combine(root, "gac", name, "17.2.0.0__");
                Directory.CreateDirectory(folder);
                AssemblyName assemblyName = new AssemblyName(name);
                assemblyName.Version = new Version(17, 2, 0, 0);
                AssemblyBuilder builder = AppDomain.CurrentDomain.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.Save, folder);
                builder.DefineDynamicModule(name, name + ".dll");
                builder.Save(name + ".dll");
                Console.WriteLine("{0} in the GAC folder {1}", name, Path.Combine(root, "gac"));
            }
        }
    }
}
