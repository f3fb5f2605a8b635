using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Import.Dll
{
    /// <summary>
    /// The cache is static, so every import in the process shares it and entries are never removed.
    /// </summary>
    public class AssemblyImporter
    {
        static Hashtable assemblies = new Hashtable();

        public static FOReference CreateFOReference(FOProject parent, string filePath)
        {
            FOReference fileReference = new FOReference(parent, filePath, filePath);
                        
            // Now, we add the requested assembly and all its references.
            Assembly rootAssembly = Assembly.LoadFile(filePath);

            // When the root assembly is already cached, only that entry is added and its
            // references are not walked again.
            if (assemblies.Contains(rootAssembly.GetName().FullName))
            {
                fileReference.Assemblies.Add(assemblies[rootAssembly.GetName().FullName] as FOAssembly);
                return fileReference;
            }

            // The root assembly is not put in the cache, while its direct references are;
            // references of references are not loaded.
            fileReference.Assemblies.Add(new FOAssembly(rootAssembly));

            AssemblyName[] rootReferencedAssemblies = rootAssembly.GetReferencedAssemblies();
            foreach (AssemblyName assemblyName in rootReferencedAssemblies)
            {
                fileReference.Assemblies.Add(LoadAssembly(assemblyName, Path.GetDirectoryName(filePath)));
            }

            return fileReference;
        }

        static FOAssembly LoadAssembly(AssemblyName assemblyName, string folder)
        {
            // Cached by full name, so the same assembly named again is found.
            if (assemblies.Contains(assemblyName.FullName))
                return assemblies[assemblyName.FullName] as FOAssembly;

            // A reference the loader cannot resolve is looked for beside the imported assembly;
            // when it is not there either, that failure ends the whole import.
            Assembly assembly;
            try
            {
                assembly = Assembly.Load(assemblyName);
            }
            catch (FileNotFoundException)
            {
                assembly = Assembly.LoadFrom(Path.Combine(folder, assemblyName.Name + ".dll"));
            }

            FOAssembly asm = new FOAssembly(assembly);

            assemblies.Add(assemblyName.FullName, asm);

            return asm;
        }        
    }
}
