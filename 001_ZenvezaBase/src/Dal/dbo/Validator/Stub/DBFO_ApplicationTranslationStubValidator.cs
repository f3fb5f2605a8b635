namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    /// <summary>
    /// Database model validator class.
    /// </summary>
    /// <remarks>
    /// <para>This class is a good place to make any additional validation to the database model.</para>
    /// <para>To add new validation use the ValidationResults class found in global.dll, under Zenveza.Global.Business namespace.</para>
    /// </remarks>
    public abstract class DBFO_ApplicationTranslationStubValidator : Zenveza.Global.Business.ValidationModelBase
    {
        /// <summary>
        /// This is null when Model is not a DBFO_ApplicationTranslation, because of the as cast.
        /// </summary>
        public virtual Zenveza.Base.Dal.dbo.DBFO_ApplicationTranslation ExplicitModel { get { return this.Model as Zenveza.Base.Dal.dbo.DBFO_ApplicationTranslation; } }
        /// <summary>
        /// Each access returns a new validator, so no validation state is shared between callers.
        /// </summary>
        public override Zenveza.Global.Business.ValidationModelBase CleanInstance { get { return new Zenveza.Base.Dal.dbo.Validator.DBFO_ApplicationTranslationValidator(); } }
    }
}
