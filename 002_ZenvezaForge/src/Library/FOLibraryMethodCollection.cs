using Zenveza.Forge.Common;

namespace Zenveza.Forge.Library
{
    /// <summary>
    /// The methods of a library class.
    /// </summary>
    [System.Serializable]
    public class FOLibraryMethodCollection : FOMethodCollection
    {
    }
}
