/*
 * Data-layer base for FO_UserRoleScreenActionPermission rows, which pair a user role with a screen
 * action. Three DbField columns hold the key and the two foreign keys. Typed properties convert
 * them, and GetFK/SetFK helpers cache the referenced DBFO_UserRole and DBFO_ScreenAction rows.
 * Static shortcuts build a throwaway DBFO_UserRoleScreenActionPermission, set the columns to match
 * and ask the base for one row or a list. ListChildDBFO_UserScreenActionPermission reaches from
 * this row to the user-level permission rows that point at it.
 */
#pragma warning disable

namespace Zenveza.Base.Dal.dbo.Stub
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Collections.Generic;
    using System.IO;
    using Zenveza.Global.Common;
    using Zenveza.Global.Data;
    using Zenveza.Global.Data.Db;
    using Zenveza.Global.Business;

    #region dbo.FO_UserRoleScreenActionPermission
    public abstract class DBFO_UserRoleScreenActionPermissionStub : dboSchema
    {
	   #region Attributes
	   /// <summary>
	   /// Key column; its property has no setter, so only loads and the static lookups set it.
	   /// </summary>
	   protected readonly DbField foIdUserRoleScreenActionPermission= new DbField("IdUserRoleScreenActionPermission",DbType.Int32,true,true,false,false,false,"");
		protected readonly DbField foIdUserRole= new DbField("IdUserRole",DbType.Int32,false,false,true,true,true,"FO_UserRole");
		protected readonly DbField foIdScreenAction= new DbField("IdScreenAction",DbType.Int32,false,false,true,true,true,"FO_ScreenAction");
		/// <summary>
		/// Caches are filled by the GetFK methods or replaced by the SetFK methods; writing
		/// IdUserRole or IdScreenAction directly leaves them untouched.
		/// </summary>
		protected DBFO_UserRole localIdUserRole;
		protected DBFO_ScreenAction localIdScreenAction;
		
	   #endregion

		#region Column Properties
		protected DBFO_UserRoleScreenActionPermissionStub(){}
		/// <summary>
		/// The bool is not read; this overload fills both foreign-key columns and leaves the key
		/// unset.
		/// </summary>
		protected DBFO_UserRoleScreenActionPermissionStub(bool ignorethis, 
		System.Int32 foIdUserRole,
		System.Int32 foIdScreenAction)
		{
		this.foIdUserRole.Value = foIdUserRole;
		this.foIdScreenAction.Value = foIdScreenAction;
		}
		public override DbConnector CleanEntity{get{return new DBFO_UserRoleScreenActionPermission();}}

		
		public System.Int32 IdUserRoleScreenActionPermission
		{
			get
			{
				return ObjectConverter.ToInt32(foIdUserRoleScreenActionPermission.Value);
			}
		}

		public System.Int32 IdUserRole
		{
			get
			{
				return ObjectConverter.ToInt32(foIdUserRole.Value);
			}
			set
			{
				foIdUserRole.Value=value;
			}
		}

		public System.Int32 IdScreenAction
		{
			get
			{
				return ObjectConverter.ToInt32(foIdScreenAction.Value);
			}
			set
			{
				foIdScreenAction.Value=value;
			}
		}

		
		#endregion

        #region DerivatedFromEntity
        
        public override string TableName { get { return "FO_UserRoleScreenActionPermission"; } }

        
        public virtual DBFO_UserRole GetFK_IdUserRole()
        {
            // The first call loads the role by the current IdUserRole; later calls return the
            // cached row without checking the id again.
            return localIdUserRole ?? (localIdUserRole = DBFO_UserRoleStub.GetEntity(IdUserRole));
        }
        
        
        public virtual void SetFK_IdUserRole(DBFO_UserRole paramIdUserRole)
        {
            // Stores the given role and copies its IdUserRole, so the cache and the column agree
            // afterwards.
            localIdUserRole = paramIdUserRole;
            IdUserRole = paramIdUserRole.IdUserRole;
        }
        
        
        public virtual DBFO_ScreenAction GetFK_IdScreenAction()
        {
            return localIdScreenAction ?? (localIdScreenAction = DBFO_ScreenActionStub.GetEntity(IdScreenAction));
        }
        
        
        public virtual void SetFK_IdScreenAction(DBFO_ScreenAction paramIdScreenAction)
        {
            localIdScreenAction = paramIdScreenAction;
            IdScreenAction = paramIdScreenAction.IdScreenAction;
        }
        
        
        public IEnumerable<DBFO_UserScreenActionPermission> ListChildDBFO_UserScreenActionPermission()
        {
            // The as-cast hands null to the child lookup if this instance is not a
            // DBFO_UserRoleScreenActionPermission.
            return DBFO_UserScreenActionPermissionStub.ListEntityIdUserRoleScreenActionPermission(this as DBFO_UserRoleScreenActionPermission);
        }
        
        protected override ValidationModelBase Validator { get { return new Zenveza.Base.Dal.dbo.Validator.DBFO_UserRoleScreenActionPermissionValidator(); } } 
        
        public enum FieldNames
        {
            IdUserRoleScreenActionPermission,
			IdUserRole,
			IdScreenAction
        }
        /// <summary>
        /// Checks the raw field for DBNull; the typed properties are not consulted.
        /// </summary>
        public bool IsDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdUserRoleScreenActionPermission : return foIdUserRoleScreenActionPermission.Value is DBNull;
				case FieldNames.IdUserRole : return foIdUserRole.Value is DBNull;
				case FieldNames.IdScreenAction : return foIdScreenAction.Value is DBNull;
                // Only values outside the three enum members, such as a cast integer, get here.
                default: throw new InvalidDataException();
            }
        }

		/// <summary>
		/// An enum value outside the three members is ignored without an error.
		/// </summary>
		public void SetDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdUserRoleScreenActionPermission : foIdUserRoleScreenActionPermission.Value = DBNull.Value; break;
				case FieldNames.IdUserRole : foIdUserRole.Value = DBNull.Value; break;
				case FieldNames.IdScreenAction : foIdScreenAction.Value = DBNull.Value; break;
            }
        }

        
        /// <summary>
        /// Each read builds a new row object.
        /// </summary>
        public static DBFO_UserRoleScreenActionPermission NewRow { get { return new DBFO_UserRoleScreenActionPermission(); } }

        
        #endregion        
        
		#region Shotcuts
		
		/// <summary>
		/// Every field, the key included, is set from the arguments, and the whole Fields array
		/// goes to the lookup as the filter.
		/// </summary>
		internal static IEnumerable<DBFO_UserRoleScreenActionPermission> ListEntity(object foIdUserRoleScreenActionPermission, object foIdUserRole, object foIdScreenAction)
		{
			var eWork = new DBFO_UserRoleScreenActionPermission();
			eWork.foIdUserRoleScreenActionPermission.Value = foIdUserRoleScreenActionPermission;
			eWork.foIdUserRole.Value = foIdUserRole;
			eWork.foIdScreenAction.Value = foIdScreenAction;
		return eWork.GetEntityInstancesList(eWork.Fields.ToArray()).Cast<DBFO_UserRoleScreenActionPermission>();
		}

		internal static IEnumerable<DBFO_UserRoleScreenActionPermission> ListEntity()
		{
			// Uses the parameterless lookup overload, unlike the filtered variants.
			return new DBFO_UserRoleScreenActionPermission().GetEntityInstancesList().Cast<DBFO_UserRoleScreenActionPermission>();
		}

		internal static DBFO_UserRoleScreenActionPermission GetEntity(int foIdUserRoleScreenActionPermission)
		{
			var eWork = new DBFO_UserRoleScreenActionPermission();
			eWork.foIdUserRoleScreenActionPermission.Value = foIdUserRoleScreenActionPermission;
			// The key is assigned before Ruid is read; the as-cast gives null when the lookup
			// returns some other type.
			eWork = eWork.GetEntityInstance(eWork.Ruid) as DBFO_UserRoleScreenActionPermission;
			return eWork;
		}
		
		public static IEnumerable<DBFO_UserRoleScreenActionPermission> ListEntityIdUserRole(DBFO_UserRole foIdUserRole)
		{
			var eWork = new DBFO_UserRoleScreenActionPermission();
			eWork.foIdUserRole.Value = foIdUserRole.IdUserRole;
			// Only the role's id is copied, and that single field is passed as the filter.
			return eWork.GetEntityInstancesList(eWork.foIdUserRole).Cast<DBFO_UserRoleScreenActionPermission>();
		}
		
		public static IEnumerable<DBFO_UserRoleScreenActionPermission> ListEntityIdScreenAction(DBFO_ScreenAction foIdScreenAction)
		{
			var eWork = new DBFO_UserRoleScreenActionPermission();
			// Follows the same pattern as ListEntityIdUserRole, matching on IdScreenAction
			// instead.
			eWork.foIdScreenAction.Value = foIdScreenAction.IdScreenAction;
			return eWork.GetEntityInstancesList(eWork.foIdScreenAction).Cast<DBFO_UserRoleScreenActionPermission>();
		}
		#endregion
    }
    #endregion
}
