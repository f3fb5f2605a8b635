using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource.DLL
{
    /// <summary>
    /// The fields of a library type.
    /// </summary>
    [Serializable]
    public class FODataSourceDLLFieldCollection : FOFieldCollection, FINodeCollection, FINode
    {
    }
}
