/*
 * Validator base for DBFO_ScreenTranslation. ExplicitModel as-casts Model, so it is null for any
 * other model type. CleanInstance returns a new concrete validator on every read.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Base.Business;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    public abstract class DBFO_ScreenTranslationStubValidator : ValidationModelBase
    {

        public virtual DBFO_ScreenTranslation ExplicitModel
        {
            get { return Model as DBFO_ScreenTranslation; }
        }

        public override ValidationModelBase CleanInstance
        {
            get { return new DBFO_ScreenTranslationValidator(); }
        }

    }
}
