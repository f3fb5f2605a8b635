/*
 * A contract with one read-only member: whether an entry is visible.
 */
namespace Zenveza.Global.Structures
{
    public interface IMenuEntry
    {
        bool Visible { get; }
    }
}
