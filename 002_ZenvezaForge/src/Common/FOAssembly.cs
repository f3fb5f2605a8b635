using System;
using System.Reflection;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// A loaded .NET assembly held by a reference.
    /// </summary>
    [Serializable]
    public class FOAssembly
    {
        private readonly Assembly assembly;

        public FOAssembly(Assembly assembly)
        {
            this.assembly = assembly;
        }

        public Assembly Assembly
        {
            get { return assembly; }
        }
    }
}
