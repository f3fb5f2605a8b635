/*
 * Concrete screen action. Its constructors forward to the stub to start a new row, start a new row
 * tied to a screen, or wrap a loaded row.
 */
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Business.Stub;

namespace Zenveza.Base.Business
{
    /// <summary>
    /// Table Name: FO_ScreenAction
    /// </summary>
    public class FO_ScreenAction : FO_ScreenActionStub
    {
        public FO_ScreenAction() : base() { }

        public FO_ScreenAction(FO_Screen foIdScreen)
        : base(foIdScreen)
        { }

        internal FO_ScreenAction(DBFO_ScreenAction foDBFO_ScreenAction) : base(foDBFO_ScreenAction) { }
    }
}
