/*
 * Validator base for DBFO_ScreenSectionContentTranslation. ExplicitModel returns Model typed
 * through an as-cast, so it is null for any other model type. CleanInstance returns a new concrete
 * validator on each read.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Base.Business;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    public abstract class DBFO_ScreenSectionContentTranslationStubValidator : ValidationModelBase
    {

        public virtual DBFO_ScreenSectionContentTranslation ExplicitModel
        {
            get { return Model as DBFO_ScreenSectionContentTranslation; }
        }

        public override ValidationModelBase CleanInstance
        {
            get { return new DBFO_ScreenSectionContentTranslationValidator(); }
        }

    }
}
