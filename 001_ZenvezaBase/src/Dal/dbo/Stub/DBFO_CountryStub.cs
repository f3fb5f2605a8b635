/*
 * Describes the FO_Country table in the Dal layer: four DbField objects hold one row's column
 * values, and the typed properties read and write those values through ObjectConverter. The static
 * table methods build a throwaway DBFO_Country, put the wanted values into its fields and let the
 * base class turn those fields into a query. IsDbNull and SetDbNull give access to each column's
 * DBNull state by FieldNames member, and the child-list methods pass this row to the user and
 * state stubs to find rows that reference this country.
 */
#pragma warning disable 0109
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Base.Dal.dbo.Validator;

namespace Zenveza.Base.Dal.dbo.Stub
{
	/// <summary>
	/// This class represents the table FO_Country in the database.
	/// This stub's corresponding class is a wrapper for a record in the table.
	/// </summary>
	public abstract class DBFO_CountryStub : dboSchema
	{
		/// <summary>
		/// This class describes the columns in the table
		/// </summary>
		protected readonly DbField foIdCountry = new DbField("IdCountry", DbType.Int32, true, true, false, false, false, "");
		/// <summary>
		/// This class describes the columns in the table
		/// </summary>
		protected readonly DbField foCountryName = new DbField("CountryName", DbType.String, false, false, true, true, false, "");
		/// <summary>
		/// This class describes the columns in the table
		/// </summary>
		protected readonly DbField foCountryCode = new DbField("CountryCode", DbType.String, false, false, true, true, false, "");
		/// <summary>
		/// This class describes the columns in the table
		/// </summary>
		protected readonly DbField foCountryPhoneCode = new DbField("CountryPhoneCode", DbType.String, false, false, true, true, false, "");
		
		#region Constructors
		/// <summary>
		/// Leaves every field with the value it was given when the DbField was created.
		/// </summary>
		protected DBFO_CountryStub()
		{
		}
		
		/// <summary>
		/// Used internally by Dal layer
		/// </summary>
		protected DBFO_CountryStub(bool ignorethis, 
				string foCountryName,
				string foCountryCode,
				string foCountryPhoneCode
		)
		{
			// The bool only tells this overload apart from the parameterless one. IdCountry is not
			// set here, so a row built this way has no key value yet.
			this.foCountryName.Value = foCountryName;
			this.foCountryCode.Value = foCountryCode;
			this.foCountryPhoneCode.Value = foCountryPhoneCode;
		}
		#endregion

		#region Properties 
		/// <summary>
		/// Retrieves an uninitialised copy of this entity
		/// </summary>
		public override DbConnector CleanEntity { get { return new DBFO_Country(); } }

		/// <summary>
		/// Has no setter. The key is written only through the field itself, as GetEntity and
		/// ListEntity do, or by loading a row.
		/// </summary>
		public int IdCountry
		{
			get { return ObjectConverter.ToInt32(foIdCountry.Value); }
		}
		
		public string CountryName
		{
			get { return ObjectConverter.ToString(foCountryName.Value); }
			set { foCountryName.Value = value; }
		}
		
		public string CountryCode
		{
			get { return ObjectConverter.ToString(foCountryCode.Value); }
			set { foCountryCode.Value = value; }
		}
		
		public string CountryPhoneCode
		{
			get { return ObjectConverter.ToString(foCountryPhoneCode.Value); }
			set { foCountryPhoneCode.Value = value; }
		}
		
		public override string TableName 
		{
			get { return @"FO_Country"; }
		}
		
		/// <summary>
		/// Returns the users whose IdCountry refers to this country, using DBFO_UserStub.
		/// </summary>
		public IEnumerable<DBFO_User> ListChildDBFO_User()
		{
			return DBFO_UserStub.ListEntityIdCountry(this as DBFO_Country);
		}
		
		/// <summary>
		/// The state stub's lookup is named ListEntityId_Country, with an underscore, unlike the
		/// user stub's method.
		/// </summary>
		public IEnumerable<DBFO_State> ListChildDBFO_State()
		{
			return DBFO_StateStub.ListEntityId_Country(this as DBFO_Country);
		}
		
		protected override Zenveza.Global.Business.ValidationModelBase Validator
		{
			get { return new DBFO_CountryValidator(); }
		}
		
		#endregion Properties
		
		#region NULL handling
		/// <summary>
		/// Members match the four declared fields one for one and are used only by IsDbNull and
		/// SetDbNull.
		/// </summary>
		public enum FieldNames
		{
			IdCountry, CountryName, CountryCode, CountryPhoneCode}
		public bool IsDbNull(FieldNames fieldName) 
		{
			switch(fieldName)
            {
				case FieldNames.IdCountry:
					return foIdCountry.Value is DBNull;

				case FieldNames.CountryName:
					return foCountryName.Value is DBNull;

				case FieldNames.CountryCode:
					return foCountryCode.Value is DBNull;

				case FieldNames.CountryPhoneCode:
					return foCountryPhoneCode.Value is DBNull;

				default:
					// Reached for any value outside the four members, for example (FieldNames)7.
					throw new InvalidDataException();
			}
		}
		/// <summary>
		/// Has no default branch, so a value outside the enum leaves the row unchanged instead of
		/// throwing.
		/// </summary>
		public void SetDbNull(FieldNames fieldName) 
		{
			switch(fieldName)
            {
				case FieldNames.IdCountry:
					this.foIdCountry.Value = DBNull.Value;
					break;

				case FieldNames.CountryName:
					this.foCountryName.Value = DBNull.Value;
					break;

				case FieldNames.CountryCode:
					this.foCountryCode.Value = DBNull.Value;
					break;

				case FieldNames.CountryPhoneCode:
					this.foCountryPhoneCode.Value = DBNull.Value;
					break;

			}
		}
		#endregion NULL handling
		
		#region Table Methods
		/// <summary>
		/// Each read of this property returns a new, separate instance.
		/// </summary>
		public static DBFO_Country NewRow { get { return new DBFO_Country(); } }
		
		/// <summary>
		/// Works by example: every argument, null included, is written into its field, and all four
		/// fields are then handed to GetEntityInstancesList.
		/// </summary>
		internal static IEnumerable<DBFO_Country> ListEntity (
			object foIdCountry,
			object foCountryName,
			object foCountryCode,
			object foCountryPhoneCode
		)
		{
			DBFO_Country entity = new DBFO_Country();
			entity.foIdCountry.Value = foIdCountry;
			entity.foCountryName.Value = foCountryName;
			entity.foCountryCode.Value = foCountryCode;
			entity.foCountryPhoneCode.Value = foCountryPhoneCode;
			return entity.GetEntityInstancesList(entity.Fields.ToArray()).Cast<DBFO_Country>();
		}

		/// <summary>
		/// Passes no fields, so the query comes from a fresh entity alone.
		/// </summary>
		internal static IEnumerable<DBFO_Country> ListEntity()
		{
			return (new DBFO_Country()).GetEntityInstancesList().Cast<DBFO_Country>();
		}
		
		/// <summary>
		/// Sets only IdCountry before reading entity.Ruid. For example, GetEntity(5) builds the
		/// lookup from IdCountry = 5. The "as" cast yields null if the result is not a
		/// DBFO_Country.
		/// </summary>
		internal static DBFO_Country GetEntity (int foIdCountry )
		{
			DBFO_Country entity = new DBFO_Country();
			entity.foIdCountry.Value = foIdCountry;
			entity = entity.GetEntityInstance(entity.Ruid) as DBFO_Country;
			return entity;
		}
		#endregion
	
	}
}
