/*
 * Wraps one data-layer row of the user-role/screen-action permission table as a business object,
 * exposing its columns, its two parent records, linked user-level permission rows and static
 * lookups. The row is either passed to the internal constructor or created new by the
 * parameterless constructor; the other protected constructors chain to that one before setting
 * foreign keys. Column properties read through a lazily-creating row accessor, while foreign-key,
 * relation and conversion members read the backing field directly. Parent wrappers are cached in
 * fields and rebuilt whenever a setter assigns a new parent.
 */
namespace Zenveza.Base.Business.Stub
{
    using System.Linq;
    using System.Collections.Generic;

    /// <summary>
    /// This base class provides the standard implementation for a business record wrapper around data records.
    /// </summary>
    /// <remarks>This class is intended to be inherited by the <see cref="FO_UserRoleScreenActionPermission"/> class</remarks>
    public abstract class FO_UserRoleScreenActionPermissionStub : Zenveza.Global.Business.DataObject.DataObjectModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FO_UserRoleScreenActionPermission"/> class for adding a new record.
        /// </summary>
        /// <remarks>This constructor creates a <see cref="Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission"/>, which represents a new record of the database table 'dbo.FO_UserRoleScreenActionPermission'.</remarks>
        protected FO_UserRoleScreenActionPermissionStub()
            : this(new Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission())
        {
        }

        /// <summary>
        /// Chaining to the parameterless constructor first makes sure the backing row exists,
        /// because the setters below dereference the field directly and would fail on a null row;
        /// the user role is assigned before the screen action.
        /// </summary>
        protected FO_UserRoleScreenActionPermissionStub(FO_UserRole foIdUserRole, FO_ScreenAction foIdScreenAction)
            : this()
        {
            SetIdUserRole(foIdUserRole);
            SetIdScreenAction(foIdScreenAction);
        }
        protected FO_UserRoleScreenActionPermissionStub(FO_UserRole foIdUserRole)
            : this()
        {
            SetIdUserRole(foIdUserRole);
        }
        protected FO_UserRoleScreenActionPermissionStub(FO_ScreenAction foIdScreenAction)
            : this()
        {
            SetIdScreenAction(foIdScreenAction);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="FO_UserRoleScreenActionPermission"/> class based on an existing <see cref="Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission"/> database row.
        /// </summary>
        /// <param name="foDBFO_UserRoleScreenActionPermission">The <see cref="Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission"/> instance with the database context.</param>
        internal FO_UserRoleScreenActionPermissionStub(Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission foDBFO_UserRoleScreenActionPermission)
        {
            // The row is stored exactly as given, so a null argument leaves the field null until
            // the lazy accessor below creates an empty row.
            this.foDBFO_UserRoleScreenActionPermission = foDBFO_UserRoleScreenActionPermission;
        }

        private Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission foDBFO_UserRoleScreenActionPermission;
        /// <summary>
        /// Creates and keeps an empty row when the field is null, so column properties never
        /// dereference null, and every later call shares that same row.
        /// </summary>
        internal Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission DB_DBFO_UserRoleScreenActionPermission
        {
            get
            {
                if (foDBFO_UserRoleScreenActionPermission == null)
                {
                    foDBFO_UserRoleScreenActionPermission = new Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission();
                }
                return foDBFO_UserRoleScreenActionPermission;
            }
        }

        /// <summary>
        /// A new collection is built on each read and holds only the backing field, taken without
        /// the lazy creation done by the accessor above.
        /// </summary>
        public override Zenveza.Global.Data.DataConnectorCollection DataObjects
        {
            get
            {
                Zenveza.Global.Data.DataConnectorCollection records = new Zenveza.Global.Data.DataConnectorCollection();
                records.Add(foDBFO_UserRoleScreenActionPermission);
                return records;
            }
        }

        #region Table Columns

        /// <summary>
        /// Read-only because the key value comes from the row; callers can't assign it here.
        /// </summary>
        public int IdUserRoleScreenActionPermission
        {
            get
            {
                return DB_DBFO_UserRoleScreenActionPermission.IdUserRoleScreenActionPermission;
            }
        }
        public int IdUserRole
        {
            get
            {
                return DB_DBFO_UserRoleScreenActionPermission.IdUserRole;
            }
            set
            {
                DB_DBFO_UserRoleScreenActionPermission.IdUserRole = value;
            }
        }
        public int IdScreenAction
        {
            get
            {
                return DB_DBFO_UserRoleScreenActionPermission.IdScreenAction;
            }
            set
            {
                DB_DBFO_UserRoleScreenActionPermission.IdScreenAction = value;
            }
        }

        #endregion

        #region Foerign keys

        private FO_UserRole localIdUserRole;
        /// <summary>
        /// Builds the parent wrapper from the row's foreign-key parent only on the first call and
        /// returns the cached one afterwards. Assigning the IdUserRole column directly does not
        /// reset this cache.
        /// </summary>
        public virtual FO_UserRole GetIdUserRole()
        {
            if (localIdUserRole == null)
            {
                localIdUserRole = new FO_UserRole(foDBFO_UserRoleScreenActionPermission.GetFK_IdUserRole());
            }
            return localIdUserRole;
        }

        /// <summary>
        /// Hands the parent's row to this row, then rebuilds the cache from what the row reports
        /// back, so the cached wrapper reflects the row's view rather than the passed object; item
        /// must not be null because its row property is read.
        /// </summary>
        public virtual void SetIdUserRole(FO_UserRole item)
        {
            foDBFO_UserRoleScreenActionPermission.SetFK_IdUserRole(item.DB_DBFO_UserRole);
            localIdUserRole = new FO_UserRole(foDBFO_UserRoleScreenActionPermission.GetFK_IdUserRole());
        }
        private FO_ScreenAction localIdScreenAction;
        /// <summary>
        /// Same lazy caching as the user-role parent; writing IdScreenAction directly leaves this
        /// cache unchanged.
        /// </summary>
        public virtual FO_ScreenAction GetIdScreenAction()
        {
            if (localIdScreenAction == null)
            {
                localIdScreenAction = new FO_ScreenAction(foDBFO_UserRoleScreenActionPermission.GetFK_IdScreenAction());
            }
            return localIdScreenAction;
        }

        /// <summary>
        /// Mirrors SetIdUserRole: sets the parent row on this row, then refreshes the cached
        /// wrapper from the row.
        /// </summary>
        public virtual void SetIdScreenAction(FO_ScreenAction item)
        {
            foDBFO_UserRoleScreenActionPermission.SetFK_IdScreenAction(item.DB_DBFO_ScreenAction);
            localIdScreenAction = new FO_ScreenAction(foDBFO_UserRoleScreenActionPermission.GetFK_IdScreenAction());
        }
        #endregion

        #region Many to many relations
        /// <summary>
        /// Asks the data layer for user-level permission rows linked to this row, casts each to its
        /// row type and wraps it; because Select is deferred, wrappers are created only as the
        /// result is enumerated.
        /// </summary>
        public virtual IEnumerable<FO_UserScreenActionPermission> GetFO_UserScreenActionPermissionIdUserRoleScreenActionPermission()
        {
            return Zenveza.Base.Dal.dbo.Stub.DBFO_UserScreenActionPermissionStub.ListEntityIdUserRoleScreenActionPermission(foDBFO_UserRoleScreenActionPermission).Cast<Zenveza.Base.Dal.dbo.DBFO_UserScreenActionPermission>().Select(entity => new FO_UserScreenActionPermission(entity));
        }
        #endregion
        #region Static helper functions
        /// <summary>
        /// Loads one row by its key through the data layer and wraps it in a new business object.
        /// </summary>
        public static FO_UserRoleScreenActionPermission GetFO_UserRoleScreenActionPermission(int foIdUserRoleScreenActionPermission)
        {
            return new FO_UserRoleScreenActionPermission(Zenveza.Base.Dal.dbo.Stub.DBFO_UserRoleScreenActionPermissionStub.GetEntity(foIdUserRoleScreenActionPermission));
        }
        public static IEnumerable<FO_UserRoleScreenActionPermission> ListFO_UserRoleScreenActionPermission()
        {
            // Wraps every row the data layer lists, one new wrapper per row, created lazily during
            // enumeration.
            return Zenveza.Base.Dal.dbo.Stub.DBFO_UserRoleScreenActionPermissionStub.ListEntity().Cast<Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission>().Select(entity => new FO_UserRoleScreenActionPermission(entity));
        }
        /// <summary>
        /// The three filter values are passed unchanged, in column order, to the data-layer query,
        /// and each matching row is wrapped lazily.
        /// </summary>
        public static IEnumerable<FO_UserRoleScreenActionPermission> ListFO_UserRoleScreenActionPermission(object foIdUserRoleScreenActionPermission, object foIdUserRole, object foIdScreenAction)
        {
            return Zenveza.Base.Dal.dbo.Stub.DBFO_UserRoleScreenActionPermissionStub.ListEntity(foIdUserRoleScreenActionPermission, foIdUserRole, foIdScreenAction).Cast<Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission>().Select(entity => new FO_UserRoleScreenActionPermission(entity));
        }
        #endregion
        #region conversions operators
        /// <summary>
        /// Performs an implicit conversion from <see cref="FO_UserRoleScreenActionPermission"/> to <see cref="Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission"/>.
        /// </summary>
        /// <param name="record"></param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator Zenveza.Base.Dal.dbo.DBFO_UserRoleScreenActionPermission(FO_UserRoleScreenActionPermissionStub record)
        {
            // Returns the backing field itself rather than the lazy accessor, so the conversion
            // yields the same row this object edits; a null record throws NullReferenceException.
            return record.foDBFO_UserRoleScreenActionPermission;
        }
        #endregion
    }
}
