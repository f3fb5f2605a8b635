/*
 * Concrete business object for one FO_State row; its three constructors only pass through to
 * FO_StateStub, which holds the wrapped DBFO_State and all column logic.
 */
using Zenveza.Base.Dal.dbo;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Data;
using Zenveza.Base.Dal.dbo.Validator;
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Base.Business.Stub;

namespace Zenveza.Base.Business
{
    /// <summary>
    /// Table Name: FO_State
    /// </summary>
    public class FO_State : FO_StateStub
    {
        #region Constructors

        public FO_State() : base() { }

        public FO_State(FO_Country foId_Country)
        : base(foId_Country)
        { }

        internal FO_State(DBFO_State foDBFO_State) : base(foDBFO_State) { }

        #endregion
    }
}
