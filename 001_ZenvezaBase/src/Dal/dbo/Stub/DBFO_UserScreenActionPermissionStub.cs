/*
 * Maps one row of FO_UserScreenActionPermission, a link between a user, a role screen-action
 * permission and an Allow flag. Each column lives in a DbField whose Value the typed properties
 * convert on read and assign on write. The static list and get helpers create a scratch entity,
 * load lookup values into its fields, and pass those fields to the inherited
 * GetEntityInstancesList or GetEntityInstance. The foreign-key getters load the related rows on
 * first use and cache them in the two local fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Validator;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;

namespace Zenveza.Base.Dal.dbo.Stub
{
    /// <summary>
    /// This object represents the properties and methods of a FO_UserScreenActionPermission.
    /// </summary>
    public abstract class DBFO_UserScreenActionPermissionStub : dboSchema
    {
        #region Private & Protected Fields
        /// <summary>
        /// Cache for GetFK_IdUser. Assigning IdUser directly leaves it untouched, so the getter
        /// keeps returning the cached row until SetFK_IdUser replaces it.
        /// </summary>
        protected DBFO_User localIdUser;
        protected DBFO_UserRoleScreenActionPermission localIdUserRoleScreenActionPermission;
        /// <summary>
        /// The key has no public setter. Only ListEntity, GetEntity and SetDbNull write its Value
        /// here.
        /// </summary>
        protected readonly DbField foIdUserScreenActionPermission = new DbField("IdUserScreenActionPermission", System.Data.DbType.Int32, true, true, false, false, false, "");
        protected readonly DbField foIdUser = new DbField("IdUser", System.Data.DbType.Int32, false, false, true, true, true, "FO_User");
        protected readonly DbField foIdUserRoleScreenActionPermission = new DbField("IdUserRoleScreenActionPermission", System.Data.DbType.Int32, false, false, true, true, true, "FO_UserRoleScreenActionPermission");
        protected readonly DbField foAllow = new DbField("Allow", System.Data.DbType.Boolean, false, false, true, true, false, "");
        #endregion Private & Protected Fields

        protected DBFO_UserScreenActionPermissionStub()
        {
        }

        /// <summary>
        /// The ignorethis argument is never read. The parameter names shadow the fields, which is
        /// why the field assignments need this. The key field keeps its initial value.
        /// </summary>
        protected DBFO_UserScreenActionPermissionStub(bool ignorethis, bool foAllow, int foIdUser, int foIdUserRoleScreenActionPermission)
        {
            this.foAllow.Value = foAllow;
            this.foIdUser.Value = foIdUser;
            this.foIdUserRoleScreenActionPermission.Value = foIdUserRoleScreenActionPermission;
        }

        public override DbConnector CleanEntity
        {
            // Gives the base class a blank concrete row to fill.
            get { return new DBFO_UserScreenActionPermission(); }
        }

        public int IdUserScreenActionPermission
        {
            // Read-only. A row learns its key only through the lookups below.
            get { return ObjectConverter.ToInt32(foIdUserScreenActionPermission.Value); }
            }

        public int IdUser
        {
            get { return ObjectConverter.ToInt32(foIdUser.Value); }
            set { this.foIdUser.Value = value; }
        }

        public int IdUserRoleScreenActionPermission
        {
            get { return ObjectConverter.ToInt32(foIdUserRoleScreenActionPermission.Value); }
            set { this.foIdUserRoleScreenActionPermission.Value = value; }
        }

        public bool Allow
        {
            get { return ObjectConverter.ToBoolean(foAllow.Value); }
            set { this.foAllow.Value = value; }
        }


        public override string TableName
        {
            get { return "FO_UserScreenActionPermission"; }
        }

        public virtual DBFO_User GetFK_IdUser()
        {
            // Lazy load: the first call queries DBFO_User.GetEntity with the current IdUser, and
            // later calls return the cache. If the lookup returns null, the cache stays null and
            // the next call queries again.
            return localIdUser ?? (localIdUser = DBFO_User.GetEntity(IdUser));
        }

        public virtual void SetFK_IdUser(DBFO_User paramIdUser)
        {
            // The cache is set before the id is copied. A null argument therefore clears the cache
            // and then throws NullReferenceException, leaving IdUser unchanged.
            localIdUser = paramIdUser;
            this.IdUser = paramIdUser.IdUser;
        }

        public virtual DBFO_UserRoleScreenActionPermission GetFK_IdUserRoleScreenActionPermission()
        {
            // Same lazy pattern as GetFK_IdUser, keyed on IdUserRoleScreenActionPermission. A
            // direct assignment to that property does not refresh this cache.
            return localIdUserRoleScreenActionPermission ?? (localIdUserRoleScreenActionPermission = DBFO_UserRoleScreenActionPermission.GetEntity(IdUserRoleScreenActionPermission));
        }

        public virtual void SetFK_IdUserRoleScreenActionPermission(DBFO_UserRoleScreenActionPermission paramIdUserRoleScreenActionPermission)
        {
            // As in SetFK_IdUser, the cache and the id are updated together, and a null argument
            // throws after the cache is cleared.
            localIdUserRoleScreenActionPermission = paramIdUserRoleScreenActionPermission;
            this.IdUserRoleScreenActionPermission = paramIdUserRoleScreenActionPermission.IdUserRoleScreenActionPermission;
        }

        protected override ValidationModelBase Validator
        {
            // A new validator is created on each access.
            get { return new DBFO_UserScreenActionPermissionValidator(); }
        }

        public bool IsDbNull(FieldNames fieldName)
        {
            switch (fieldName) {
                case FieldNames.IdUserScreenActionPermission:
                    return foIdUserScreenActionPermission.Value is System.DBNull;
                case FieldNames.IdUser:
                    return foIdUser.Value is System.DBNull;
                case FieldNames.IdUserRoleScreenActionPermission:
                    return foIdUserRoleScreenActionPermission.Value is System.DBNull;
                case FieldNames.Allow:
                    return foAllow.Value is System.DBNull;
                // Any FieldNames value without a case here throws InvalidDataException.
                default: throw new System.IO.InvalidDataException();
            }
        }

        public void SetDbNull(FieldNames fieldName)
        {
            switch (fieldName) {
                case FieldNames.IdUserScreenActionPermission:
                    this.foIdUserScreenActionPermission.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdUser:
                    this.foIdUser.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdUserRoleScreenActionPermission:
                    this.foIdUserRoleScreenActionPermission.Value = System.DBNull.Value;
                    break;
                case FieldNames.Allow:
                    this.foAllow.Value = System.DBNull.Value;
                    // Unlike IsDbNull, this switch has no default, so an unknown field name is
                    // silently ignored.
                    break;
            }
        }


        public static DBFO_UserScreenActionPermission NewRow
        {
            // A new empty row is returned on each read. Nothing is written to the database here.
            get { return new DBFO_UserScreenActionPermission(); }
        }

        /// <summary>
        /// Lists all Records from the database, if any of the parameters are filled with anything other than DbNULL,
        /// then the filter will include that condition.
        /// </summary>
        internal static IEnumerable<DBFO_UserScreenActionPermission> ListEntity(object foIdUserScreenActionPermission, object foIdUser, object foIdUserRoleScreenActionPermission, object foAllow)
        {
            // The parameters are object so that callers can pass DBNull.Value for no filter. All
            // four fields are passed, and GetEntityInstancesList decides which ones filter from
            // their values.
            DBFO_UserScreenActionPermission entity = new DBFO_UserScreenActionPermission();
            entity.foIdUserScreenActionPermission.Value = foIdUserScreenActionPermission;
            entity.foIdUser.Value = foIdUser;
            entity.foIdUserRoleScreenActionPermission.Value = foIdUserRoleScreenActionPermission;
            entity.foAllow.Value = foAllow;
            // GetEntityInstancesList runs at once, but the typed range variable makes the query a
            // Cast. A non-matching item throws InvalidCastException only when the result is
            // enumerated.
            return (from DBFO_UserScreenActionPermission x in entity.GetEntityInstancesList(entity.Fields.ToArray()) select x);
        }

        /// <summary>
        /// Lists all Records from the database.
        /// </summary>
        internal static IEnumerable<DBFO_UserScreenActionPermission> ListEntity()
        {
            DBFO_UserScreenActionPermission entity = new DBFO_UserScreenActionPermission();
            // The empty field array means no condition is passed at all.
            return (from DBFO_UserScreenActionPermission x in entity.GetEntityInstancesList(new DbField[] { }) select x);
        }

        internal static DBFO_UserScreenActionPermission GetEntity(int foIdUserScreenActionPermission)
        {
            DBFO_UserScreenActionPermission entity = new DBFO_UserScreenActionPermission();
            // Only the key is set before the lookup, for example 42. The as cast returns null when
            // the fetched instance is not a DBFO_UserScreenActionPermission.
            entity.foIdUserScreenActionPermission.Value = foIdUserScreenActionPermission;
            entity = entity.GetEntityInstance(entity.Ruid) as DBFO_UserScreenActionPermission;
            return entity;
        }

        public static IEnumerable<DBFO_UserScreenActionPermission> ListEntityIdUser(DBFO_User foIdUser)
        {
            DBFO_UserScreenActionPermission entity = new DBFO_UserScreenActionPermission();
            // A null user throws NullReferenceException here. Otherwise only foIdUser is passed,
            // so the listing filters on that one column, for example IdUser 7.
            entity.foIdUser.Value = foIdUser.IdUser;
            return (from DBFO_UserScreenActionPermission x in entity.GetEntityInstancesList(new DbField[] { entity.foIdUser }) select x);
        }

        public static IEnumerable<DBFO_UserScreenActionPermission> ListEntityIdUserRoleScreenActionPermission(DBFO_UserRoleScreenActionPermission foIdUserRoleScreenActionPermission)
        {
            DBFO_UserScreenActionPermission entity = new DBFO_UserScreenActionPermission();
            // Same pattern as ListEntityIdUser, filtering only on the role screen-action
            // permission id. A null argument throws.
            entity.foIdUserRoleScreenActionPermission.Value = foIdUserRoleScreenActionPermission.IdUserRoleScreenActionPermission;
            return (from DBFO_UserScreenActionPermission x in entity.GetEntityInstancesList(new DbField[] { entity.foIdUserRoleScreenActionPermission }) select x);
        }

        /// <summary>
        /// One member per DbField, in declaration order. IsDbNull and SetDbNull switch on these
        /// members.
        /// </summary>
        public enum FieldNames
        {
            IdUserScreenActionPermission,
            IdUser,
            IdUserRoleScreenActionPermission,
            Allow
        }

    }
}
