/*
 * Two-value gender enumeration, with Male as zero and Female as one.
 */
namespace Zenveza.Forge.Common
{
    public enum FOGender
    {
        Male    = 0x00000000,
        Female  = 0x00000001
    }
}
