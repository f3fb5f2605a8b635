using Zenveza.Forge.Common;

namespace Zenveza.Forge.Library
{
    /// <summary>
    /// The properties of a library class.
    /// </summary>
    [System.Serializable]
    public class FOLibraryPropertyCollection : FOPropertyCollection
    {
    }
}
