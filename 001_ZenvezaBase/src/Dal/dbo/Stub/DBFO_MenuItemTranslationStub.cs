/*
 * Holds one menu-item translation row as a set of DbField values and gives typed access to its
 * columns. The menu item and language it refers to are loaded by key on demand and cached;
 * changing a key to a different value drops the cached record. Static methods fill the fields of a
 * probe instance and let GetEntityInstancesList or GetEntityInstance run the query, then cast the
 * results to DBFO_MenuItemTranslation. IsDbNull and SetDbNull address the fields through the
 * FieldNames enumeration.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Business;
using Zenveza.Base.Dal.dbo.Validator;

namespace Zenveza.Base.Dal.dbo.Stub
{
	#region Database Entity Class
#region DBFO_MenuItemTranslation
	public abstract class DBFO_MenuItemTranslationStub : dboSchema
    {
		protected DBFO_MenuItem localIdMenuItem;
		protected DBFO_Language localIdLanguage;
		protected readonly DbField foIdMenuItemTranslation = new DbField("IdMenuItemTranslation", DbType.Int32, true, true, false, false, false, "");
		/// <summary>
		/// Only the two key fields resolved by GetFK_ methods name another table in their last
		/// argument.
		/// </summary>
		protected readonly DbField foIdMenuItem = new DbField("IdMenuItem", DbType.Int32, false, false, true, true, true, "FO_MenuItem");
		protected readonly DbField foIdLanguage = new DbField("IdLanguage", DbType.Int32, false, false, true, true, true, "FO_Language");
		protected readonly DbField foMenuName = new DbField("MenuName", DbType.String, false, false, true, true, false, "");
		protected readonly DbField foMenuToolTip = new DbField("MenuToolTip", DbType.String, false, false, true, true, false, "");
		protected readonly DbField foMenuDescription = new DbField("MenuDescription", DbType.String, false, false, true, true, false, "");
		
		#region Constructors

		protected DBFO_MenuItemTranslationStub()
		{ }

		/// <summary>
		/// Sets every column except the key IdMenuItemTranslation, which stays unset.
		/// </summary>
		protected DBFO_MenuItemTranslationStub(bool ignorethis, string foMenuName, string foMenuToolTip, string foMenuDescription, int foIdMenuItem, int foIdLanguage)
		{
			this.foMenuName.Value = foMenuName;
			this.foMenuToolTip.Value = foMenuToolTip;
			this.foMenuDescription.Value = foMenuDescription;
			this.foIdMenuItem.Value = foIdMenuItem;
			this.foIdLanguage.Value = foIdLanguage;
		}

		#endregion

		#region public properties
		/// <summary>
		/// New empty instance of the concrete class on each read.
		/// </summary>
		public override DbConnector CleanEntity
        {
            get { return new DBFO_MenuItemTranslation(); }
        }

		public int IdMenuItemTranslation
		{
			get { return foIdMenuItemTranslation.Value.ToInt32(); }
		}

		public int IdMenuItem
		{
			get { return foIdMenuItem.Value.ToInt32(); }
			// Drops the cached menu item only when its id differs: with item 5 cached, setting 7
			// clears it so GetFK_IdMenuItem reloads, while setting 5 keeps it.
			set { foIdMenuItem.Value = value; if (localIdMenuItem != null && localIdMenuItem.IdMenuItem != value) localIdMenuItem = null; }
		}

		public int IdLanguage
		{
			get { return foIdLanguage.Value.ToInt32(); }
			set { foIdLanguage.Value = value; if (localIdLanguage != null && localIdLanguage.IdLanguage != value) localIdLanguage = null; }
		}

		public string MenuName
		{
			// ObjectConverter turns the raw field value into the returned string.
			get { return ObjectConverter.ToString(foMenuName.Value); }
			set { foMenuName.Value = value; }
		}

		public string MenuToolTip
		{
			get { return ObjectConverter.ToString(foMenuToolTip.Value); }
			set { foMenuToolTip.Value = value; }
		}

		public string MenuDescription
		{
			get { return ObjectConverter.ToString(foMenuDescription.Value); }
			set { foMenuDescription.Value = value; }
		}
		public override string TableName
        {
            get { return "FO_MenuItemTranslation"; }
        }
        /// <summary>
        /// The parent menu item is loaded by IdMenuItem once and then cached; setting another
        /// IdMenuItem drops the cache.
        /// </summary>
        public virtual DBFO_MenuItem GetFK_IdMenuItem()
		{
			return localIdMenuItem ?? (localIdMenuItem = DBFO_MenuItemStub.GetEntity(IdMenuItem));
		}
        public virtual void SetFK_IdMenuItem(DBFO_MenuItem paramIdMenuItem)
        {
            localIdMenuItem = paramIdMenuItem;
            // Because the item was cached first, the IdMenuItem setter sees matching ids and keeps
            // it; a null argument throws here after the cache was already cleared.
            IdMenuItem = paramIdMenuItem.IdMenuItem;
        }
        public virtual DBFO_Language GetFK_IdLanguage()
		{
			// Loaded by IdLanguage on the first call and then served from the cache.
			return localIdLanguage ?? (localIdLanguage = DBFO_LanguageStub.GetEntity(IdLanguage));
		}
        public virtual void SetFK_IdLanguage(DBFO_Language paramIdLanguage)
        {
            localIdLanguage = paramIdLanguage;
            // Same ordering as SetFK_IdMenuItem: cache first, then the key column.
            IdLanguage = paramIdLanguage.IdLanguage;
        }
		#endregion

		#region public Methods

		/// <summary>
		/// Supplies a new validator on every access.
		/// </summary>
		protected override ValidationModelBase Validator
		{
			get { return new DBFO_MenuItemTranslationValidator(); }
		}

		public bool IsDbNull(FieldNames fieldName)
		{
			switch (fieldName)
			{
				case FieldNames.IdMenuItemTranslation:
					// Compares by reference against DBNull.Value, so only a field explicitly
					// holding DBNull counts as null.
					return foIdMenuItemTranslation.Value == DBNull.Value;
				case FieldNames.IdMenuItem:
					return foIdMenuItem.Value == DBNull.Value;
				case FieldNames.IdLanguage:
					return foIdLanguage.Value == DBNull.Value;
				case FieldNames.MenuName:
					return foMenuName.Value == DBNull.Value;
				case FieldNames.MenuToolTip:
					return foMenuToolTip.Value == DBNull.Value;
				case FieldNames.MenuDescription:
					return foMenuDescription.Value == DBNull.Value;
				default:
					// Reached only for a value outside FieldNames, such as an int cast to the
					// enum.
					throw new InvalidDataException();
			}
		}
		
		
		/// <summary>
		/// Unlike IsDbNull, an unknown FieldNames value falls through and changes nothing.
		/// </summary>
		public void SetDbNull(FieldNames fieldName)
		{
			switch (fieldName)
			{
				case FieldNames.IdMenuItemTranslation:
					foIdMenuItemTranslation.Value = DBNull.Value;
					break;
				case FieldNames.IdMenuItem:
					foIdMenuItem.Value = DBNull.Value;
					break;
				case FieldNames.IdLanguage:
					foIdLanguage.Value = DBNull.Value;
					break;
				case FieldNames.MenuName:
					foMenuName.Value = DBNull.Value;
					break;
				case FieldNames.MenuToolTip:
					foMenuToolTip.Value = DBNull.Value;
					break;
				case FieldNames.MenuDescription:
					foMenuDescription.Value = DBNull.Value;
					break;
			}
		}
        /// <summary>
        /// Each read gives a separate new row.
        /// </summary>
        public static DBFO_MenuItemTranslation NewRow
        {
            get { return new DBFO_MenuItemTranslation(); }
        }
		//methods used to list all data
		internal static IEnumerable<DBFO_MenuItemTranslation> ListEntity(object foIdMenuItemTranslation, object foIdMenuItem, object foIdLanguage, object foMenuName, object foMenuToolTip, object foMenuDescription)
		{
			// Every argument is stored in its field as given; GetEntityInstancesList receives all
			// fields and decides how they select rows.
			DBFO_MenuItemTranslation entity = new DBFO_MenuItemTranslation();
			entity.foIdMenuItemTranslation.Value = foIdMenuItemTranslation;
			entity.foIdMenuItem.Value = foIdMenuItem;
			entity.foIdLanguage.Value = foIdLanguage;
			entity.foMenuName.Value = foMenuName;
			entity.foMenuToolTip.Value = foMenuToolTip;
			entity.foMenuDescription.Value = foMenuDescription;
            return entity.GetEntityInstancesList(entity.Fields.ToArray()).Cast<DBFO_MenuItemTranslation>();
		}

        internal static IEnumerable<DBFO_MenuItemTranslation> ListEntity()
		{
            // No fields are passed, so the whole table is returned.
            return new DBFO_MenuItemTranslation().GetEntityInstancesList().Cast<DBFO_MenuItemTranslation>();
		}

		internal static DBFO_MenuItemTranslation GetEntity(int foIdMenuItemTranslation)
		{
			DBFO_MenuItemTranslation entity = new DBFO_MenuItemTranslation();
			entity.foIdMenuItemTranslation.Value = foIdMenuItemTranslation;
			// The as-cast yields null if the loaded instance is not a DBFO_MenuItemTranslation.
			entity = entity.GetEntityInstance(entity.Ruid) as DBFO_MenuItemTranslation;
			return entity;
		}

		public static IEnumerable<DBFO_MenuItemTranslation> ListEntityIdMenuItem(DBFO_MenuItem foIdMenuItem)
		{
			DBFO_MenuItemTranslation entity = new DBFO_MenuItemTranslation();
			// Only the IdMenuItem field is passed to the query, so that column alone selects rows;
			// a null menu item throws here.
			entity.foIdMenuItem.Value = foIdMenuItem.IdMenuItem;
			return entity.GetEntityInstancesList(entity.foIdMenuItem).Cast<DBFO_MenuItemTranslation>();
		}
		
		public static IEnumerable<DBFO_MenuItemTranslation> ListEntityIdLanguage(DBFO_Language foIdLanguage)
		{
			DBFO_MenuItemTranslation entity = new DBFO_MenuItemTranslation();
			entity.foIdLanguage.Value = foIdLanguage.IdLanguage;
			return entity.GetEntityInstancesList(entity.foIdLanguage).Cast<DBFO_MenuItemTranslation>();
		}
		#endregion

		#region public enumarations
		/// <summary>
		/// Names one case per field; IsDbNull and SetDbNull map each case to its DbField.
		/// </summary>
		public enum FieldNames
		{
			IdMenuItemTranslation,
			IdMenuItem,
			IdLanguage,
			MenuName,
			MenuToolTip,
			MenuDescription
		}
		#endregion
	}
#endregion
    #endregion
}
