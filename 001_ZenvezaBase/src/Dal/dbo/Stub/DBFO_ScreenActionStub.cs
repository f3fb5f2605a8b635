using System;
using Zenveza.Global.Common;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Business;
using System.Data;
using System.Linq;

namespace Zenveza.Base.Dal.dbo.Stub
{
    /// <summary>
    /// Abstract base for the FO_ScreenAction table entity, the parent of both permission rows and
    /// component rows.
    /// </summary>
    public abstract class DBFO_ScreenActionStub: dboSchema
    {
        #region " Constructors "

        protected DBFO_ScreenActionStub() { }

        /// <summary>
        /// The ignorethis flag only selects this overload. The primary key is left unset.
        /// </summary>
        protected DBFO_ScreenActionStub( bool ignorethis, string foActionName, string foActionDescription, string foActionToolTip, string foActionClickHandler, int foIdScreen )
        {
			this.foActionName.Value = foActionName;
			this.foActionDescription.Value = foActionDescription;
			this.foActionToolTip.Value = foActionToolTip;
			this.foActionClickHandler.Value = foActionClickHandler;
			this.foIdScreen.Value = foIdScreen;
		}

        #endregion

        #region " Regular fields "

		/// <summary>
		/// Primary key column, read-only through its property; it is set only by the loaders or by
		/// SetDbNull.
		/// </summary>
		protected readonly DbField foIdScreenAction = new DbField("IdScreenAction", System.Data.DbType.Int32, true, true, false, false, false, "");
		/// <summary>
		/// Foreign key into FO_Screen.
		/// </summary>
		protected readonly DbField foIdScreen = new DbField("IdScreen", System.Data.DbType.Int32, false, false, true, true, true, "FO_Screen");
		protected readonly DbField foActionName = new DbField("ActionName", System.Data.DbType.String, false, false, true, true, false, "");
		protected readonly DbField foActionDescription = new DbField("ActionDescription", System.Data.DbType.String, false, false, true, true, false, "");
		protected readonly DbField foActionToolTip = new DbField("ActionToolTip", System.Data.DbType.String, false, false, true, true, false, "");
		protected readonly DbField foActionClickHandler = new DbField("ActionClickHandler", System.Data.DbType.String, false, false, true, true, false, "");


        #endregion

        #region " Strong typed properties "

		/// <summary> Wraps field IdScreenAction
		///<para>
		/// Db type: INTEGER,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL, PRIMARY KEY,  AutoInc.
		/// </para>
		///</summary>
		public int IdScreenAction
		{
			get { return ObjectConverter.ToInt32(foIdScreenAction.Value); }
		}
		/// <summary> Wraps field IdScreen
		///<para>
		/// Db type: INTEGER,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL, FOREIGN KEY.
		/// </para>
		///</summary>
		public int IdScreen
		{
			get { return ObjectConverter.ToInt32(foIdScreen.Value); }
			set { foIdScreen.Value = value; }
		}
		/// <summary> Wraps field ActionName
		///<para>
		/// Db type: VARCHAR,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL,  Text.
		/// </para>
		///</summary>
		public string ActionName
		{
			get { return ObjectConverter.ToString(foActionName.Value); }
			set { foActionName.Value = value; }
		}
		/// <summary> Wraps field ActionDescription
		///<para>
		/// Db type: VARCHAR,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL,  Text.
		/// </para>
		///</summary>
		public string ActionDescription
		{
			get { return ObjectConverter.ToString(foActionDescription.Value); }
			set { foActionDescription.Value = value; }
		}
		/// <summary> Wraps field ActionToolTip
		///<para>
		/// Db type: VARCHAR,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL,  Text.
		/// </para>
		///</summary>
		public string ActionToolTip
		{
			get { return ObjectConverter.ToString(foActionToolTip.Value); }
			set { foActionToolTip.Value = value; }
		}
		/// <summary> Wraps field ActionClickHandler
		///<para>
		/// Db type: VARCHAR,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL,  Text.
		/// </para>
		///</summary>
		public string ActionClickHandler
		{
			get { return ObjectConverter.ToString(foActionClickHandler.Value); }
			set { foActionClickHandler.Value = value; }
		}
        #endregion

        #region " Foreign key loaders "

		
        ///// <summary>
        ///// This class is internally used as a member variable for a FO_Screen object. It can be null if it is not used. See the <c>GetFK_IdScreen()</c> method below.
        ///// You can also change this member's value,  usually when it is needed to change a DBFO_ScreenAction FK_IdScreen reference pointer. 
        ///// </summary>
        protected DBFO_Screen localIdScreen;
        
        ///// <summary>
        ///// Gets the member variable for the FK_IdScreen reference. If this is null it means that either the property has no value set, or
        ///// that the value for IdScreen is pending for loading. This method loads it from the DB only one time, if it is already loaded before,
        ///// this method returns the "in memory" values. You can even create a new FO_Screen Bean, write their own members and then
        ///// call this method (making a "virtual" DB reference).
        ///// </summary>
        ///// <returns></returns>
		public virtual DBFO_Screen GetFK_IdScreen()
		{
            // Caches the loaded screen after the first successful lookup; a null result is fetched
            // again on the next call.
            return localIdScreen ?? (localIdScreen = DBFO_ScreenStub.GetEntity(IdScreen));
		}

        ///// <summary>
        ///// Sets a DBFO_Screen bean for this instance
        ///// </summary>
        ///// <param name="paramIdScreen">DBFO_Screen Entity Bean</param>
        ///// VT: ("FK_IdScreen", "IdScreen","Zenveza.Base.Dal", "Zenveza.Base.Dal.dbo", "DBFO_Screen", "FO_Screen", "IdScreen", "", "", "")
		public virtual void SetFK_IdScreen(DBFO_Screen paramIdScreen)
		{
            // Keeps the cached screen and IdScreen in step. A null argument clears the cache and
            // then throws.
            localIdScreen = paramIdScreen;
            IdScreen = paramIdScreen.IdScreen; ;
        }
        
        #endregion

        #region " Child members "

        /// <summary>
        /// List all DBFO_UserRoleScreenActionPermission Childs for their FK_IdScreenAction referenced by this instance
        /// </summary>
        ///VT: ("DBFO_UserRoleScreenActionPermission", "FK_IdScreenAction", "IdScreenAction", "Zenveza.Base.Dal", "Zenveza.Base.Dal.dbo", "DBFO_ScreenAction", "FO_ScreenAction", "IdScreenAction", "", "", "")
		public System.Collections.Generic.IEnumerable<DBFO_UserRoleScreenActionPermission> ListChildDBFO_UserRoleScreenActionPermission()
        {
			// Lazily filters the permission table by this instance's IdScreenAction. The cast
			// cannot fail, because the only concrete type is DBFO_ScreenAction.
			return DBFO_UserRoleScreenActionPermissionStub.ListEntityIdScreenAction(this as DBFO_ScreenAction);
        }

        /// <summary>
        /// List all DBFO_ScreenActionComponent Childs for their FK_IdScreenAction referenced by this instance
        /// </summary>
        ///VT: ("DBFO_ScreenActionComponent", "FK_IdScreenAction", "IdScreenAction", "Zenveza.Base.Dal", "Zenveza.Base.Dal.dbo", "DBFO_ScreenAction", "FO_ScreenAction", "IdScreenAction", "", "", "")
		public System.Collections.Generic.IEnumerable<DBFO_ScreenActionComponent> ListChildDBFO_ScreenActionComponent()
        {
			// Same filter against the component table; a new query runs on each enumeration.
			return DBFO_ScreenActionComponentStub.ListEntityIdScreenAction(this as DBFO_ScreenAction);
        }

        #endregion

        #region " Public properties and methods "

        /// <summary>
        /// This methods returns a clean instance of the current object class. This method is useful when creating object instances throughout inheritance hierarchies.
        /// For example, on classes that extend from this class, this method allows the base (parent) class to return extended instances without knowing anything about the child class.
        /// </summary>
        public override DbConnector CleanEntity
        {
            // Returns the concrete subclass so the inherited list methods create DBFO_ScreenAction
            // rows.
            get { return new DBFO_ScreenAction(); }
        }
	
        /// <summary>
        /// The name of the table that this Entity maps to.
        /// </summary>
		public override string TableName { get { return "FO_ScreenAction"; } }
        
		#endregion

        #region " Validation "

        protected override ValidationModelBase Validator
        {
            get { return new Zenveza.Base.Dal.dbo.Validator.DBFO_ScreenActionValidator(); }
        }

        #endregion

        #region " IsDbNull, SetDBNull and related "

        /// <summary>
        /// Checks wether a named field is a DbNull or not
        /// </summary>
        /// <param name="fieldName">The field name</param>
        /// <returns> True if the field's value is equal to DBNull.Value </returns>
		public bool IsDbNull(FieldNames fieldName)
        {
			// The default branch throws only for values outside the enum.
			switch (fieldName)
			{
				case FieldNames.IdScreenAction:
					return foIdScreenAction.Value is System.DBNull;
				case FieldNames.IdScreen:
					return foIdScreen.Value is System.DBNull;
				case FieldNames.ActionName:
					return foActionName.Value is System.DBNull;
				case FieldNames.ActionDescription:
					return foActionDescription.Value is System.DBNull;
				case FieldNames.ActionToolTip:
					return foActionToolTip.Value is System.DBNull;
				case FieldNames.ActionClickHandler:
					return foActionClickHandler.Value is System.DBNull;
			default: 
				throw new System.IO.InvalidDataException();
			}
        }

        /// <summary>
        /// Set a specific field value to DBNull (nullify it!)
        /// </summary>
        /// <param name="fieldName"></param>
		public void SetDbNull(FieldNames fieldName)
        {
			// An unknown field name is ignored here, not rejected as it is in IsDbNull.
			switch (fieldName)
			{
				case FieldNames.IdScreenAction:
					foIdScreenAction.Value = System.DBNull.Value;
                    break;
				case FieldNames.IdScreen:
					foIdScreen.Value = System.DBNull.Value;
                    break;
				case FieldNames.ActionName:
					foActionName.Value = System.DBNull.Value;
                    break;
				case FieldNames.ActionDescription:
					foActionDescription.Value = System.DBNull.Value;
                    break;
				case FieldNames.ActionToolTip:
					foActionToolTip.Value = System.DBNull.Value;
                    break;
				case FieldNames.ActionClickHandler:
					foActionClickHandler.Value = System.DBNull.Value;
                    break;
			}
		}
		#endregion

		#region " List Entity and Get Entity "

        /// <summary>
        /// Returns a new, empty instance of this entity.
        /// </summary>
        public static DBFO_ScreenAction NewRow
        {
            get { return new DBFO_ScreenAction(); }
        }

        /// <summary>
        /// Returns a list of CleanEntity objects for the specified search criteria (parameters).
        /// </summary>
		/// <param name="foIdScreenAction">Wraps field IdScreenAction</param>
		/// <param name="foIdScreen">Wraps field IdScreen</param>
		/// <param name="foActionName">Wraps field ActionName</param>
		/// <param name="foActionDescription">Wraps field ActionDescription</param>
		/// <param name="foActionToolTip">Wraps field ActionToolTip</param>
		/// <param name="foActionClickHandler">Wraps field ActionClickHandler</param>
		internal static System.Collections.Generic.IEnumerable<DBFO_ScreenAction> ListEntity(object foIdScreenAction, object foIdScreen, object foActionName, object foActionDescription, object foActionToolTip, object foActionClickHandler)
        {
			// Every argument becomes a criterion, because all fields are passed below.
			var fo = new DBFO_ScreenAction();
			fo.foIdScreenAction.Value = foIdScreenAction;
			fo.foIdScreen.Value = foIdScreen;
			fo.foActionName.Value = foActionName;
			fo.foActionDescription.Value = foActionDescription;
			fo.foActionToolTip.Value = foActionToolTip;
			fo.foActionClickHandler.Value = foActionClickHandler;

			return from DBFO_ScreenAction entity in fo.GetEntityInstancesList(fo.Fields.ToArray()) select entity;
		}

        /// <summary>
        /// Returns a list of CleanEntity objects for the specified search criteria (parameters).
        /// </summary>
		internal static System.Collections.Generic.IEnumerable<DBFO_ScreenAction> ListEntity()
		{
			var fo = new DBFO_ScreenAction();
			return from DBFO_ScreenAction entity in fo.GetEntityInstancesList() select entity;
		}

        ///// <summary>
        ///// Returns a instance of the CleanEntity object with the specified IdScreenAction value.
        ///// </summary>
        ///// <param name="foIdScreenAction">The PK  to find a FO_ScreenAction bean </param>
        ///// VT: ("All_PK", "IdScreenAction","Zenveza.Base.Dal", "Zenveza.Base.Dal.dbo", "DBFO_ScreenAction", "FO_ScreenAction", "IdScreenAction", "", "", "")
		internal static DBFO_ScreenAction GetEntity(int foIdScreenAction)
		{
            var fo = new DBFO_ScreenAction();
			fo.foIdScreenAction.Value = foIdScreenAction;

            // The key is assigned before Ruid is read so the lookup targets this row; the result
            // is null when nothing matches.
            var me = fo.GetEntityInstance(fo.Ruid) as DBFO_ScreenAction;
			
			return me;
        }

        /// <summary>
        /// Returns a list of CleanEntity objects for the specified search criteria (parameters).
        /// </summary>
		/// <param name="foIdScreen">Wraps field IdScreen</param>
        public static System.Collections.Generic.IEnumerable<DBFO_ScreenAction> ListEntityIdScreen(DBFO_Screen foIdScreen)
        {
            var fo = new DBFO_ScreenAction();
			// A null screen argument throws here.
			fo.foIdScreen.Value = foIdScreen.IdScreen;
			
            // Filters on IdScreen only.
            return from DBFO_ScreenAction entity in fo.GetEntityInstancesList(fo.foIdScreen) select entity;
        }

		#endregion
		
		#region " Inner class FieldNames "
        
        /// <summary>
        /// Enumeration that contains all this entity's table field names (as in DB). Useful when implementing Dictionaries with string.
        /// </summary>
		public enum FieldNames
		{
			
			IdScreenAction,
			IdScreen,
			ActionName,
			ActionDescription,
			ActionToolTip,
			ActionClickHandler
		}
		

		#endregion
			
    }
}
