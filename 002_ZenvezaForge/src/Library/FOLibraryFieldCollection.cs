using Zenveza.Forge.Common;

namespace Zenveza.Forge.Library
{
    /// <summary>
    /// The fields of a library class.
    /// </summary>
    [System.Serializable]
    public class FOLibraryFieldCollection : FOFieldCollection
    {
    }
}
