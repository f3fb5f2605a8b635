/*
 * Wraps one user screen-action permission row held in a DBFO_UserScreenActionPermission object for
 * use in the business layer. Scalar properties read and write straight through to that row. The
 * user link and the role-level permission link are exposed as business objects built from the
 * row's foreign-key lookups and cached in two fields. Static methods fetch rows through the
 * data-layer stub and wrap each one, and an implicit conversion hands the row back to data-layer
 * code.
 */
using System.Collections.Generic;

namespace Zenveza.Base.Business.Stub
{
    public abstract class FO_UserScreenActionPermissionStub : Zenveza.Global.Business.DataObject.DataObjectModelBase
    {
        private Zenveza.Base.Dal.dbo.DBFO_UserScreenActionPermission foDBFO_UserScreenActionPermission;
        private FO_User localIdUser;
        private FO_UserRoleScreenActionPermission localIdUserRoleScreenActionPermission;

        /// <summary>
        /// Creates a fresh, empty row so that the foreign-key setters called by the other protected
        /// constructors have an object to write into.
        /// </summary>
        protected FO_UserScreenActionPermissionStub() : this(new Zenveza.Base.Dal.dbo.DBFO_UserScreenActionPermission()) { }

        /// <summary>
        /// Chains to the parameterless constructor first because SetIdUser dereferences the row
        /// field; without that chain the row would still be null and the call would throw.
        /// </summary>
        protected FO_UserScreenActionPermissionStub(FO_User foIdUser, FO_UserRoleScreenActionPermission foIdUserRoleScreenActionPermission)
            : this()
        {
            SetIdUser(foIdUser);
            SetIdUserRoleScreenActionPermission(foIdUserRoleScreenActionPermission);
        }

        protected FO_UserScreenActionPermissionStub(FO_User foIdUser)
            : this()
        {
            SetIdUser(foIdUser);
        }

        protected FO_UserScreenActionPermissionStub(FO_UserRoleScreenActionPermission foIdUserRoleScreenActionPermission)
            : this()
        {
            SetIdUserRoleScreenActionPermission(foIdUserRoleScreenActionPermission);
        }

        /// <summary>
        /// Adopts the given row as it is, which is how the static fetch methods wrap loaded
        /// entities.
        /// </summary>
        internal FO_UserScreenActionPermissionStub(Zenveza.Base.Dal.dbo.DBFO_UserScreenActionPermission foDBFO_UserScreenActionPermission)
        {
            this.foDBFO_UserScreenActionPermission = foDBFO_UserScreenActionPermission;
        }

        /// <summary>
        /// Creates an empty row on first access if none was supplied, so the scalar properties
        /// below never read through a null row.
        /// </summary>
        internal Zenveza.Base.Dal.dbo.DBFO_UserScreenActionPermission DB_DBFO_UserScreenActionPermission { get { return foDBFO_UserScreenActionPermission ?? (foDBFO_UserScreenActionPermission = new Zenveza.Base.Dal.dbo.DBFO_UserScreenActionPermission()); } }

        public override Zenveza.Global.Data.DataConnectorCollection DataObjects
        {
            get
            {
                Zenveza.Global.Data.DataConnectorCollection foDataConnectorCollection = new Zenveza.Global.Data.DataConnectorCollection();
                foDataConnectorCollection.Add(foDBFO_UserScreenActionPermission);
                return foDataConnectorCollection;
            }
        }

        /// <summary>
        /// There is no setter, so this key only comes from a row that was loaded or supplied.
        /// </summary>
        public int IdUserScreenActionPermission { get { return DB_DBFO_UserScreenActionPermission.IdUserScreenActionPermission; } }
        public int IdUser { get { return DB_DBFO_UserScreenActionPermission.IdUser; } set { DB_DBFO_UserScreenActionPermission.IdUser = value; } }
        public int IdUserRoleScreenActionPermission { get { return DB_DBFO_UserScreenActionPermission.IdUserRoleScreenActionPermission; } set { DB_DBFO_UserScreenActionPermission.IdUserRoleScreenActionPermission = value; } }
        public bool Allow { get { return DB_DBFO_UserScreenActionPermission.Allow; } set { DB_DBFO_UserScreenActionPermission.Allow = value; } }

        public virtual FO_User GetIdUser()
        {
            // Builds the user wrapper on the first call and then keeps returning it; assigning
            // IdUser directly afterwards does not reset this cache, and only SetIdUser replaces
            // it.
            return localIdUser ?? (localIdUser = new FO_User(foDBFO_UserScreenActionPermission.GetFK_IdUser()));
        }

        public virtual void SetIdUser(FO_User item)
        {
            // Hands the user's row to the permission row, then rebuilds the cached wrapper from
            // the row's own lookup instead of keeping item; a null item throws here.
            foDBFO_UserScreenActionPermission.SetFK_IdUser(item.DB_DBFO_User);
            localIdUser = new FO_User(foDBFO_UserScreenActionPermission.GetFK_IdUser());
        }

        public virtual FO_UserRoleScreenActionPermission GetIdUserRoleScreenActionPermission()
        {
            // Uses the same lazy caching as GetIdUser, for the role-level permission this row
            // refers to.
            return localIdUserRoleScreenActionPermission ?? (localIdUserRoleScreenActionPermission = new FO_UserRoleScreenActionPermission(foDBFO_UserScreenActionPermission.GetFK_IdUserRoleScreenActionPermission()));
        }

        public virtual void SetIdUserRoleScreenActionPermission(FO_UserRoleScreenActionPermission item)
        {
            foDBFO_UserScreenActionPermission.SetFK_IdUserRoleScreenActionPermission(item.DB_DBFO_UserRoleScreenActionPermission);
            localIdUserRoleScreenActionPermission = new FO_UserRoleScreenActionPermission(foDBFO_UserScreenActionPermission.GetFK_IdUserRoleScreenActionPermission());
        }

        #region Static Methods
        public static FO_UserScreenActionPermission GetFO_UserScreenActionPermission(int foIdUserScreenActionPermission) { return new FO_UserScreenActionPermission(Zenveza.Base.Dal.dbo.Stub.DBFO_UserScreenActionPermissionStub.GetEntity(foIdUserScreenActionPermission)); }
        /// <summary>
        /// Select is deferred, so each enumeration of the result creates new wrapper objects over
        /// the data-layer entities.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<FO_UserScreenActionPermission> ListFO_UserScreenActionPermission() { return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_UserScreenActionPermission>(Zenveza.Base.Dal.dbo.Stub.DBFO_UserScreenActionPermissionStub.ListEntity()), entity => new FO_UserScreenActionPermission(entity)); }
        /// <summary>
        /// The arguments are passed untyped to the data-layer stub's ListEntity, which does the
        /// filtering, and each matching entity is wrapped.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<FO_UserScreenActionPermission> ListFO_UserScreenActionPermission(object foIdUserScreenActionPermission, object foIdUser, object foIdUserRoleScreenActionPermission, object foAllow) { return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_UserScreenActionPermission>(Zenveza.Base.Dal.dbo.Stub.DBFO_UserScreenActionPermissionStub.ListEntity(foIdUserScreenActionPermission, foIdUser, foIdUserRoleScreenActionPermission, foAllow)), entity => new FO_UserScreenActionPermission(entity)); }

        /// <summary>
        /// Returns the backing field directly, skipping the lazy creation done by
        /// DB_DBFO_UserScreenActionPermission.
        /// </summary>
        public static implicit operator Zenveza.Base.Dal.dbo.DBFO_UserScreenActionPermission(FO_UserScreenActionPermissionStub record) { return record.foDBFO_UserScreenActionPermission; }
        #endregion
    }
}
