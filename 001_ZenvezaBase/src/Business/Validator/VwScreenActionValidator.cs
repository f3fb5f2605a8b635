namespace Zenveza.Base.Business.Validator
{
    /// <summary>
    /// Validator class for VwScreenAction table validation
    /// </summary>
    public class VwScreenActionValidator : Stub.VwScreenActionStubValidator
    {
        public override Zenveza.Global.Business.ValidationModelBase CleanInstance
        {
            // Returns a new validator each time, so a caller never reuses state from an earlier
            // validation.
            get { return new VwScreenActionValidator(); }
        }
    }
}
