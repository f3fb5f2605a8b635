/*
 * Concrete FO_ApplicationDependency entity. Each constructor forwards to the stub, which starts a
 * new row, starts a new row linked to an application, or wraps a row already loaded.
 */
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Business.Stub;

namespace Zenveza.Base.Business
{
    /// <summary>
    /// Table Name: FO_ApplicationDependency
    /// </summary>
    public class FO_ApplicationDependency : FO_ApplicationDependencyStub
    {
        public FO_ApplicationDependency() : base() { }

        public FO_ApplicationDependency(FO_Application foIdApplication)
        : base(foIdApplication)
        { }

        internal FO_ApplicationDependency(DBFO_ApplicationDependency foDBFO_ApplicationDependency) : base(foDBFO_ApplicationDependency) { }
    }
}
