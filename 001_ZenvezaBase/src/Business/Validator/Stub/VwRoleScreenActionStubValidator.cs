/*
 * Abstract validator base for the VwRoleScreenAction view. It exposes the validated model under
 * its concrete type and gives the framework a factory for blank validators. The concrete
 * VwRoleScreenActionValidator derives from it.
 */
using Zenveza.Global.Business;
using Zenveza.Base.Dal.dbo.Validator;
   using Zenveza.Base.Business; 
using System.ComponentModel.DataAnnotations;
using Zenveza.Global.Common;

namespace Zenveza.Base.Business.Validator.Stub
{
     /// <summary>
     /// This object represents the properties and methods of a VwRoleScreenAction.
     /// </summary>
    public abstract class VwRoleScreenActionStubValidator : ValidationModelBase

    {

        public virtual VwRoleScreenAction ExplicitModel
        {
            // The as cast yields null when Model is null or holds another type, so callers must
            // check before use.
            get { return base.Model as VwRoleScreenAction; }
        }
        
        public override ValidationModelBase CleanInstance
        {
            // Returns the concrete subclass, since this abstract class cannot be instantiated
            // itself.
            get { return new VwRoleScreenActionValidator(); }
        }
    }
}
