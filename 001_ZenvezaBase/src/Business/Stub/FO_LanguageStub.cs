using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Business;

namespace Zenveza.Base.Business.Stub
{
	/// <summary>
	/// Provides the explicit model of FO_Language class.
	/// </summary>
	public abstract class FO_LanguageStub : DataObjectModelBase
	{
		/// <summary>
		/// Initializes a new instance of the FO_Language class.
		/// </summary>
		protected FO_LanguageStub()
			: this(new DBFO_Language())
		{ }

		/// <summary>
		/// Initializes a new instance of the FO_Language class with its properties.
		/// </summary>
		internal FO_LanguageStub(DBFO_Language foDBFO_Language)
		{
			// The connector is kept as passed; a null is replaced lazily by DB_DBFO_Language on
			// first property access.
			this.foDBFO_Language = foDBFO_Language;
		}

		/// <summary>
		/// Gets the DBFO_Language data connector object that holds the values of the FO_Language object.
		/// </summary>
		internal DBFO_Language DB_DBFO_Language
		{
			// Lazily creates an empty connector so property access never sees null.
			get { return foDBFO_Language ?? (foDBFO_Language = new DBFO_Language()); }
		}

		#region Dal Access
		private Zenveza.Base.Dal.dbo.DBFO_Language foDBFO_Language;
		#endregion

		/// <summary>
		/// Gets all objects that contains data and are independent.
		/// </summary>
		/// <returns>All independent DataConnector objects.</returns>
		public override DataConnectorCollection DataObjects
		{
			// Uses the raw field, so a null connector that was never accessed through a property
			// ends up as a null entry.
			get
			{
				DataConnectorCollection loDataObjects = new DataConnectorCollection();
				loDataObjects.Add(foDBFO_Language);
				return loDataObjects;
			}
		}

		#region DataObject Properties

		/// <summary>
		/// Gets the value for IdLanguage field in the database.
		/// </summary>
		public int IdLanguage
		{
			// IdLanguage is read-only here; the key comes from the loaded row and is not set
			// through this model.
			get { return DB_DBFO_Language.IdLanguage; }
		}
		
		/// <summary>
		/// Gets or sets the value for LanguageName field in the database.
		/// </summary>
		public string LanguageName
		{
			get { return DB_DBFO_Language.LanguageName; }
			set { DB_DBFO_Language.LanguageName = value; }
		}
		
		#endregion

		/// <summary>
		/// Returns all the related FO_ApplicationTranslation records for IdLanguage column from database.
		/// </summary>
		public virtual System.Collections.Generic.IEnumerable<FO_ApplicationTranslation> GetFO_ApplicationTranslationIdLanguage()
		{
			// Passes the raw field, not the lazy accessor, so a record whose connector was never
			// created hands null to the lookup. The query runs lazily per enumeration.
			return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_ApplicationTranslation>(Zenveza.Base.Dal.dbo.Stub.DBFO_ApplicationTranslationStub.ListEntityIdLanguage(foDBFO_Language)), (entity) => new FO_ApplicationTranslation(entity));
		}

		/// <summary>
		/// Returns all the related FO_MenuItemTranslation records for IdLanguage column from database.
		/// </summary>
		public virtual System.Collections.Generic.IEnumerable<FO_MenuItemTranslation> GetFO_MenuItemTranslationIdLanguage()
		{
			// Same lazy, per-enumeration lookup keyed by this language's connector, as for
			// application translations.
			return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_MenuItemTranslation>(Zenveza.Base.Dal.dbo.Stub.DBFO_MenuItemTranslationStub.ListEntityIdLanguage(foDBFO_Language)), (entity) => new FO_MenuItemTranslation(entity));
		}

		/// <summary>
		/// Returns all the related FO_MenuRootTranslation records for IdLanguage column from database.
		/// </summary>
		public virtual System.Collections.Generic.IEnumerable<FO_MenuRootTranslation> GetFO_MenuRootTranslationIdLanguage()
		{
			return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_MenuRootTranslation>(Zenveza.Base.Dal.dbo.Stub.DBFO_MenuRootTranslationStub.ListEntityIdLanguage(foDBFO_Language)), (entity) => new FO_MenuRootTranslation(entity));
		}

		/// <summary>
		/// Returns all the related FO_ScreenSectionContentTranslation records for IdLanguage column from database.
		/// </summary>
		public virtual System.Collections.Generic.IEnumerable<FO_ScreenSectionContentTranslation> GetFO_ScreenSectionContentTranslationIdLanguage()
		{
			return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContentTranslation>(Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenSectionContentTranslationStub.ListEntityIdLanguage(foDBFO_Language)), (entity) => new FO_ScreenSectionContentTranslation(entity));
		}

		/// <summary>
		/// Returns all the related FO_ScreenSectionTranslation records for IdLanguage column from database.
		/// </summary>
		public virtual System.Collections.Generic.IEnumerable<FO_ScreenSectionTranslation> GetFO_ScreenSectionTranslationIdLanguage()
		{
			return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionTranslation>(Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenSectionTranslationStub.ListEntityIdLanguage(foDBFO_Language)), (entity) => new FO_ScreenSectionTranslation(entity));
		}

		/// <summary>
		/// Returns all the related FO_ScreenTranslation records for IdLanguage column from database.
		/// </summary>
		public virtual System.Collections.Generic.IEnumerable<FO_ScreenTranslation> GetFO_ScreenTranslationIdLanguage()
		{
			return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_ScreenTranslation>(Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenTranslationStub.ListEntityIdLanguage(foDBFO_Language)), (entity) => new FO_ScreenTranslation(entity));
		}

		/// <summary>
		/// Returns an instance of FO_Language class.
		/// </summary>
		public static FO_Language GetFO_Language(int foIdLanguage)
		{
			// Wraps whatever GetEntity returns for the key; what happens when no row matches
			// depends on that call.
			return new FO_Language(Zenveza.Base.Dal.dbo.Stub.DBFO_LanguageStub.GetEntity(foIdLanguage));
		}

		/// <summary>
		/// Returns a collection of FO_Language class.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<FO_Language> ListFO_Language()
		{
			// Deferred: the rows are cast and wrapped only while the result is enumerated, and new
			// wrappers are made on each pass.
			return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_Language>(Zenveza.Base.Dal.dbo.Stub.DBFO_LanguageStub.ListEntity()), (entity) => new FO_Language(entity));
		}

		/// <summary>
		/// Returns a collection of FO_Language class.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<FO_Language> ListFO_Language(object foIdLanguage, object foLanguageName)
		{
			// The arguments are untyped filter values passed straight to ListEntity in column
			// order.
			return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_Language>(Zenveza.Base.Dal.dbo.Stub.DBFO_LanguageStub.ListEntity(foIdLanguage, foLanguageName)), (entity) => new FO_Language(entity));
		}

		/// <summary>
		/// Lets an FO_Language stand in for its data-layer connector.
		/// </summary>
		public static implicit operator DBFO_Language(FO_LanguageStub record)
		{
			// Returns the raw field, which can be null; a null record throws
			// NullReferenceException.
			return record.foDBFO_Language;
		}

	}
}
