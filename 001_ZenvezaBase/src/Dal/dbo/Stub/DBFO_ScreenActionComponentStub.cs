using System;
using Zenveza.Global.Common;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Business;
using System.Data;
using System.Linq;

namespace Zenveza.Base.Dal.dbo.Stub
{
    /// <summary>
    /// Abstract base for the FO_ScreenActionComponent table entity; the concrete subclass is what
    /// the static loaders create and return.
    /// </summary>
    public abstract class DBFO_ScreenActionComponentStub: dboSchema
    {
        #region " Constructors "

        protected DBFO_ScreenActionComponentStub() { }

        /// <summary>
        /// The ignorethis flag only tells this overload apart from the parameterless constructor
        /// and is never read. The primary key is not set here, so it stays unassigned until a row
        /// is loaded.
        /// </summary>
        protected DBFO_ScreenActionComponentStub( bool ignorethis, string foComponentName, bool foEnabled, bool foVisible, int foIdScreenAction )
        {
			this.foComponentName.Value = foComponentName;
			this.foEnabled.Value = foEnabled;
			this.foVisible.Value = foVisible;
			this.foIdScreenAction.Value = foIdScreenAction;
		}

        #endregion

        #region " Regular fields "

		/// <summary>
		/// Primary key column; the class exposes no setter for it, so it is only filled by loading
		/// a row, by ListEntity or GetEntity, or by SetDbNull.
		/// </summary>
		protected readonly DbField foIdScreenActionComponent = new DbField("IdScreenActionComponent", System.Data.DbType.Int32, true, true, false, false, false, "");
		/// <summary>
		/// Foreign key into FO_ScreenAction; the last constructor argument names the referenced
		/// table.
		/// </summary>
		protected readonly DbField foIdScreenAction = new DbField("IdScreenAction", System.Data.DbType.Int32, false, false, true, true, true, "FO_ScreenAction");
		protected readonly DbField foComponentName = new DbField("ComponentName", System.Data.DbType.String, false, false, true, true, false, "");
		protected readonly DbField foEnabled = new DbField("Enabled", System.Data.DbType.Boolean, false, false, true, true, false, "");
		protected readonly DbField foVisible = new DbField("Visible", System.Data.DbType.Boolean, false, false, true, true, false, "");


        #endregion

        #region " Strong typed properties "

		/// <summary> Wraps field IdScreenActionComponent
		///<para>
		/// Db type: INTEGER,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL, PRIMARY KEY,  AutoInc.
		/// </para>
		///</summary>
		public int IdScreenActionComponent
		{
			get { return ObjectConverter.ToInt32(foIdScreenActionComponent.Value); }
		}
		/// <summary> Wraps field IdScreenAction
		///<para>
		/// Db type: INTEGER,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL, FOREIGN KEY.
		/// </para>
		///</summary>
		public int IdScreenAction
		{
			get { return ObjectConverter.ToInt32(foIdScreenAction.Value); }
			set { foIdScreenAction.Value = value; }
		}
		/// <summary> Wraps field ComponentName
		///<para>
		/// Db type: VARCHAR,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL,  Text.
		/// </para>
		///</summary>
		public string ComponentName
		{
			get { return ObjectConverter.ToString(foComponentName.Value); }
			set { foComponentName.Value = value; }
		}
		/// <summary> Wraps field Enabled
		///<para>
		/// Db type: INTEGER,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL.
		/// </para>
		///</summary>
		public bool Enabled
		{
			get { return ObjectConverter.ToBoolean(foEnabled.Value); }
			set { foEnabled.Value = value; }
		}
		/// <summary> Wraps field Visible
		///<para>
		/// Db type: INTEGER,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL.
		/// </para>
		///</summary>
		public bool Visible
		{
			get { return ObjectConverter.ToBoolean(foVisible.Value); }
			set { foVisible.Value = value; }
		}
        #endregion

        #region " Foreign key loaders "

		
        ///// <summary>
        ///// This class is internally used as a member variable for a FO_ScreenAction object. It can be null if it is not used. See the <c>GetFK_IdScreenAction()</c> method below.
        ///// You can also change this member's value,  usually when it is needed to change a DBFO_ScreenActionComponent FK_IdScreenAction reference pointer. 
        ///// </summary>
        protected DBFO_ScreenAction localIdScreenAction;
        
        ///// <summary>
        ///// Gets the member variable for the FK_IdScreenAction reference. If this is null it means that either the property has no value set, or
        ///// that the value for IdScreenAction is pending for loading. This method loads it from the DB only one time, if it is already loaded before,
        ///// this method returns the "in memory" values. You can even create a new FO_ScreenAction Bean, write their own members and then
        ///// call this method (making a "virtual" DB reference).
        ///// </summary>
        ///// <returns></returns>
		public virtual DBFO_ScreenAction GetFK_IdScreenAction()
		{
            // Loads the parent once and caches it; a null result is not cached, so a missing
            // parent is looked up again on every call.
            return localIdScreenAction ?? (localIdScreenAction = DBFO_ScreenActionStub.GetEntity(IdScreenAction));
		}

        ///// <summary>
        ///// Sets a DBFO_ScreenAction bean for this instance
        ///// </summary>
        ///// <param name="paramIdScreenAction">DBFO_ScreenAction Entity Bean</param>
        ///// VT: ("FK_IdScreenAction", "IdScreenAction","Zenveza.Base.Dal", "Zenveza.Base.Dal.dbo", "DBFO_ScreenAction", "FO_ScreenAction", "IdScreenAction", "", "", "")
		public virtual void SetFK_IdScreenAction(DBFO_ScreenAction paramIdScreenAction)
		{
            // The cached parent and the key are set together so that GetFK_IdScreenAction stays
            // consistent with IdScreenAction. A null argument throws only after the cache has been
            // cleared.
            localIdScreenAction = paramIdScreenAction;
            IdScreenAction = paramIdScreenAction.IdScreenAction; ;
        }
        
        #endregion

        #region " Public properties and methods "

        /// <summary>
        /// This methods returns a clean instance of the current object class. This method is useful when creating object instances throughout inheritance hierarchies.
        /// For example, on classes that extend from this class, this method allows the base (parent) class to return extended instances without knowing anything about the child class.
        /// </summary>
        public override DbConnector CleanEntity
        {
            // Returns the concrete subclass so the base loaders can create result rows of the
            // right type.
            get { return new DBFO_ScreenActionComponent(); }
        }
	
        /// <summary>
        /// The name of the table that this Entity maps to.
        /// </summary>
		public override string TableName { get { return "FO_ScreenActionComponent"; } }
        
		#endregion

        #region " Validation "

        protected override ValidationModelBase Validator
        {
            get { return new Zenveza.Base.Dal.dbo.Validator.DBFO_ScreenActionComponentValidator(); }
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
			// Every enum member has a case, so the default branch is reached only by an
			// out-of-range cast value.
			switch (fieldName)
			{
				case FieldNames.IdScreenActionComponent:
					return foIdScreenActionComponent.Value is System.DBNull;
				case FieldNames.IdScreenAction:
					return foIdScreenAction.Value is System.DBNull;
				case FieldNames.ComponentName:
					return foComponentName.Value is System.DBNull;
				case FieldNames.Enabled:
					return foEnabled.Value is System.DBNull;
				case FieldNames.Visible:
					return foVisible.Value is System.DBNull;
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
			// Unlike IsDbNull, an unknown field name here is silently ignored instead of throwing.
			switch (fieldName)
			{
				case FieldNames.IdScreenActionComponent:
					foIdScreenActionComponent.Value = System.DBNull.Value;
                    break;
				case FieldNames.IdScreenAction:
					foIdScreenAction.Value = System.DBNull.Value;
                    break;
				case FieldNames.ComponentName:
					foComponentName.Value = System.DBNull.Value;
                    break;
				case FieldNames.Enabled:
					foEnabled.Value = System.DBNull.Value;
                    break;
				case FieldNames.Visible:
					foVisible.Value = System.DBNull.Value;
                    break;
			}
		}
		#endregion

		#region " List Entity and Get Entity "

        /// <summary>
        /// Returns a new, empty instance of this entity.
        /// </summary>
        public static DBFO_ScreenActionComponent NewRow
        {
            get { return new DBFO_ScreenActionComponent(); }
        }

        /// <summary>
        /// Returns a list of CleanEntity objects for the specified search criteria (parameters).
        /// </summary>
		/// <param name="foIdScreenActionComponent">Wraps field IdScreenActionComponent</param>
		/// <param name="foIdScreenAction">Wraps field IdScreenAction</param>
		/// <param name="foComponentName">Wraps field ComponentName</param>
		/// <param name="foEnabled">Wraps field Enabled</param>
		/// <param name="foVisible">Wraps field Visible</param>
		internal static System.Collections.Generic.IEnumerable<DBFO_ScreenActionComponent> ListEntity(object foIdScreenActionComponent, object foIdScreenAction, object foComponentName, object foEnabled, object foVisible)
        {
			// Every parameter, including a null one, is copied into the filter entity, and all
			// fields are passed as criteria. How null or DBNull criteria match is up to
			// GetEntityInstancesList.
			var fo = new DBFO_ScreenActionComponent();
			fo.foIdScreenActionComponent.Value = foIdScreenActionComponent;
			fo.foIdScreenAction.Value = foIdScreenAction;
			fo.foComponentName.Value = foComponentName;
			fo.foEnabled.Value = foEnabled;
			fo.foVisible.Value = foVisible;

			// The query is deferred, so the rows are read only when the result is enumerated.
			return from DBFO_ScreenActionComponent entity in fo.GetEntityInstancesList(fo.Fields.ToArray()) select entity;
		}

        /// <summary>
        /// Returns a list of CleanEntity objects for the specified search criteria (parameters).
        /// </summary>
		internal static System.Collections.Generic.IEnumerable<DBFO_ScreenActionComponent> ListEntity()
		{
			var fo = new DBFO_ScreenActionComponent();
			return from DBFO_ScreenActionComponent entity in fo.GetEntityInstancesList() select entity;
		}

        ///// <summary>
        ///// Returns a instance of the CleanEntity object with the specified IdScreenActionComponent value.
        ///// </summary>
        ///// <param name="foIdScreenActionComponent">The PK  to find a FO_ScreenActionComponent bean </param>
        ///// VT: ("All_PK", "IdScreenActionComponent","Zenveza.Base.Dal", "Zenveza.Base.Dal.dbo", "DBFO_ScreenActionComponent", "FO_ScreenActionComponent", "IdScreenActionComponent", "", "", "")
		internal static DBFO_ScreenActionComponent GetEntity(int foIdScreenActionComponent)
		{
            var fo = new DBFO_ScreenActionComponent();
			fo.foIdScreenActionComponent.Value = foIdScreenActionComponent;

            // Ruid is read after the key is set, so the lookup identifies this primary key. The as
            // cast yields null when no matching instance comes back.
            var me = fo.GetEntityInstance(fo.Ruid) as DBFO_ScreenActionComponent;
			
			return me;
        }

        /// <summary>
        /// Returns a list of CleanEntity objects for the specified search criteria (parameters).
        /// </summary>
		/// <param name="foIdScreenAction">Wraps field IdScreenAction</param>
        public static System.Collections.Generic.IEnumerable<DBFO_ScreenActionComponent> ListEntityIdScreenAction(DBFO_ScreenAction foIdScreenAction)
        {
            var fo = new DBFO_ScreenActionComponent();
			// A null parent throws here, before any query runs.
			fo.foIdScreenAction.Value = foIdScreenAction.IdScreenAction;
			
            // Only the IdScreenAction field is passed as a criterion, so the other default field
            // values do not filter.
            return from DBFO_ScreenActionComponent entity in fo.GetEntityInstancesList(fo.foIdScreenAction) select entity;
        }

		#endregion
		
		#region " Inner class FieldNames "
        
        /// <summary>
        /// Enumeration that contains all this entity's table field names (as in DB). Useful when implementing Dictionaries with string.
        /// </summary>
		public enum FieldNames
		{
			
			IdScreenActionComponent,
			IdScreenAction,
			ComponentName,
			Enabled,
			Visible
		}
		

		#endregion
			
    }
}
