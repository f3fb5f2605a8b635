using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource.DLL
{
    /// <summary>
    /// The methods of a library type.
    /// </summary>
    [Serializable]
    public class FODataSourceDLLMethodCollection : FOMethodCollection, FINodeCollection, FINode
    {
    }
}
