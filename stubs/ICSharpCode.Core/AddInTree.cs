// Stands in for AddInTree of the ICSharpCode.Core library of SharpDevelop: called members only.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace ICSharpCode.Core
{
    /// <summary>
    /// The tree of the *.addin files under the program's folder: &lt;Path name="/a/b"&gt; nodes holding
    /// codons with an id and a class, whose assemblies the &lt;Runtime&gt;&lt;Import assembly=".."/&gt;
    /// entries name (relative to the .addin file).
    /// </summary>
    public static class AddInTree
    {
        /// <summary>
        /// Makes the object of the codon whose id is the last part of path, under the node the rest
        /// names, with its class's parameterless constructor; null when no such codon exists.
        /// </summary>
        public static object BuildItem(string path, object caller)
        {
            int slash = path.LastIndexOf('/');
            string nodePath = path.Substring(0, slash), id = path.Substring(slash + 1);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.addin", SearchOption.AllDirectories))
            {
                XElement addIn = XElement.Load(file);
                XElement codon = addIn.Elements("Path").Where(p => (string)p.Attribute("name") == nodePath)
                    .Elements().FirstOrDefault(c => (string)c.Attribute("id") == id);
                if (codon == null)
                {
                    continue;
                }
                var assemblies = addIn.Elements("Runtime").Elements("Import")
                    .Select(i => Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(file), (string)i.Attribute("assembly"))));
                Type type = assemblies.Concat(AppDomain.CurrentDomain.GetAssemblies())
                    .Select(a => a.GetType((string)codon.Attribute("class"))).First(t => t != null);
                return Activator.CreateInstance(type);
            }
            return null;
        }
    }
}
