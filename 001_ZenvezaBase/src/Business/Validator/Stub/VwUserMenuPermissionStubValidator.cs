/*
 * Abstract validator base for the VwUserMenuPermission view. It exposes the validated model under
 * its concrete type and gives the framework a factory for blank validators.
 * VwUserMenuPermissionValidator derives from it.
 */
using Zenveza.Global.Business;
using Zenveza.Base.Dal.dbo.Validator;
   using Zenveza.Base.Business; 
using System.ComponentModel.DataAnnotations;
using Zenveza.Global.Common;

namespace Zenveza.Base.Business.Validator.Stub
{
     /// <summary>
     /// This object represents the properties and methods of a VwUserMenuPermission.
     /// </summary>
    public abstract class VwUserMenuPermissionStubValidator : ValidationModelBase

    {

        public virtual VwUserMenuPermission ExplicitModel
        {
            // The as cast yields null when Model is null or of another type instead of throwing,
            // so check the result.
            get { return base.Model as VwUserMenuPermission; }
        }
        
        public override ValidationModelBase CleanInstance
        {
            // Creates the concrete subclass, because this abstract class has no instances of its
            // own.
            get { return new VwUserMenuPermissionValidator(); }
        }
    }
}
