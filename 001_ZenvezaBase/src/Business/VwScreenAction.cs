/*
 * Concrete screen-action view object. Its public constructor starts with an empty connector, and
 * its internal one lets the stub's get and list methods wrap loaded rows.
 */
using Zenveza.Global.Common;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Business.Stub;

namespace Zenveza.Base.Business
{
    public class VwScreenAction : VwScreenActionStub
    {

        /// <summary>
        /// Public implicit constructor
        /// </summary>
        public VwScreenAction()
            : base()
        {
        }

        internal VwScreenAction(DBVwScreenAction foDBVwScreenAction)
            : base(foDBVwScreenAction)
        {
        }

    }
}
