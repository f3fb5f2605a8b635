/*
 * Wraps one screen-section translation row from the data layer in a business object. The scalar
 * properties read and write that row's columns through DB_DBFO_ScreenSectionTranslation. The
 * related screen section and language are exposed as business wrappers built from the row's
 * foreign-key getters and cached in local fields. Static methods load rows through the data-layer
 * stub and wrap each one as FO_ScreenSectionTranslation, and the implicit operator hands the held
 * row back to data-layer code.
 */
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Common;
using Zenveza.Base.Dal;

namespace Zenveza.Base.Business.Stub
{ 
	public abstract class FO_ScreenSectionTranslationStub : DataObjectModelBase
	{
		#region local records
		private Dal.dbo.DBFO_ScreenSectionTranslation foDBFO_ScreenSectionTranslation;
		/// <summary>
		/// Cached wrappers, filled by the first Get call or by the matching Set method; the int Id
		/// setters below leave them unchanged.
		/// </summary>
		private FO_ScreenSection localIdScreenSection;
		private FO_Language localIdLanguage;
		#endregion

		#region constructors
		/// <summary>
		/// Starts from a fresh row; the protected overloads chain here so the row exists before
		/// SetIdScreenSection or SetIdLanguage write keys into it.
		/// </summary>
		protected FO_ScreenSectionTranslationStub() :this(new Dal.dbo.DBFO_ScreenSectionTranslation()) { }
		protected FO_ScreenSectionTranslationStub(FO_ScreenSection foIdScreenSection, FO_Language foIdLanguage)
			:this()
		{
			SetIdScreenSection(foIdScreenSection); 
			SetIdLanguage(foIdLanguage); }
		protected FO_ScreenSectionTranslationStub(FO_ScreenSection foIdScreenSection)
			:this()
		{
			SetIdScreenSection(foIdScreenSection); }
		protected FO_ScreenSectionTranslationStub(FO_Language foIdLanguage)
			:this()
		{
			SetIdLanguage(foIdLanguage); }

		internal FO_ScreenSectionTranslationStub(Dal.dbo.DBFO_ScreenSectionTranslation foDBFO_ScreenSectionTranslation)
		{
			this.foDBFO_ScreenSectionTranslation = foDBFO_ScreenSectionTranslation;
		}

		#endregion

		#region public properties
		internal Dal.dbo.DBFO_ScreenSectionTranslation DB_DBFO_ScreenSectionTranslation
		{
			// Creates an empty row on first access if none is held, so the scalar properties never
			// dereference null.
			get { return foDBFO_ScreenSectionTranslation ?? (foDBFO_ScreenSectionTranslation = new Dal.dbo.DBFO_ScreenSectionTranslation()); }
		}
		public override Global.Data.DataConnectorCollection DataObjects
		{
			// Builds a new collection on every read, holding only the raw row field, which is not
			// created on demand here.
			get { Global.Data.DataConnectorCollection dataConnectorCollection = new Global.Data.DataConnectorCollection(); dataConnectorCollection.Add(foDBFO_ScreenSectionTranslation); return dataConnectorCollection; }
		}
		public int IdScreenSectionTranslation
		{
			get { return DB_DBFO_ScreenSectionTranslation.IdScreenSectionTranslation; }
		}
		public int IdScreenSection
		{
			get { return DB_DBFO_ScreenSectionTranslation.IdScreenSection; }
			set { DB_DBFO_ScreenSectionTranslation.IdScreenSection = value; }
		}
		public int IdLanguage
		{
			get { return DB_DBFO_ScreenSectionTranslation.IdLanguage; }
			set { DB_DBFO_ScreenSectionTranslation.IdLanguage = value; }
		}
		public string SectionName
		{
			get { return DB_DBFO_ScreenSectionTranslation.SectionName; }
			set { DB_DBFO_ScreenSectionTranslation.SectionName = value; }
		}
		public virtual FO_ScreenSection GetIdScreenSection()
		{
			// Wraps the row's screen-section record once and reuses that wrapper until
			// SetIdScreenSection replaces it.
			return localIdScreenSection ?? (localIdScreenSection = new FO_ScreenSection(foDBFO_ScreenSectionTranslation.GetFK_IdScreenSection()));
		}
		public virtual void SetIdScreenSection(FO_ScreenSection item)
		{
			// Stores the item's row as the key, then rebuilds the cache from what the row returns,
			// so later Get calls reflect the row rather than the passed item.
			foDBFO_ScreenSectionTranslation.SetFK_IdScreenSection(item.DB_DBFO_ScreenSection);
			localIdScreenSection = new FO_ScreenSection(foDBFO_ScreenSectionTranslation.GetFK_IdScreenSection());
		}
		public virtual FO_Language GetIdLanguage()
		{
			return localIdLanguage ?? (localIdLanguage = new FO_Language(foDBFO_ScreenSectionTranslation.GetFK_IdLanguage()));
		}
		public virtual void SetIdLanguage(FO_Language item)
		{
			foDBFO_ScreenSectionTranslation.SetFK_IdLanguage(item.DB_DBFO_Language);
			localIdLanguage = new FO_Language(foDBFO_ScreenSectionTranslation.GetFK_IdLanguage());
		}
		public static FO_ScreenSectionTranslation GetFO_ScreenSectionTranslation(int foIdScreenSectionTranslation)
		{
			return new FO_ScreenSectionTranslation(Dal.dbo.Stub.DBFO_ScreenSectionTranslationStub.GetEntity(foIdScreenSectionTranslation));
		}
		public static IEnumerable<FO_ScreenSectionTranslation> ListFO_ScreenSectionTranslation()
		{
			// The data-layer list is fetched at call time, but rows are wrapped only during
			// enumeration, and each enumeration makes new wrappers.
			return from entity in Dal.dbo.Stub.DBFO_ScreenSectionTranslationStub.ListEntity().Cast<Dal.dbo.DBFO_ScreenSectionTranslation>() select new FO_ScreenSectionTranslation(entity);
		}
		public static IEnumerable<FO_ScreenSectionTranslation> ListFO_ScreenSectionTranslation(object foIdScreenSectionTranslation, object foIdScreenSection, object foIdLanguage, object foSectionName)
		{
			return from entity in Dal.dbo.Stub.DBFO_ScreenSectionTranslationStub.ListEntity(foIdScreenSectionTranslation, foIdScreenSection, foIdLanguage, foSectionName).Cast<Dal.dbo.DBFO_ScreenSectionTranslation>() select new FO_ScreenSectionTranslation(entity);
		}

		#endregion

		#region public Methods
		#endregion

		#region operator implementation
		public static implicit operator Dal.dbo.DBFO_ScreenSectionTranslation(FO_ScreenSectionTranslationStub record)
		{
			// Returns the field directly, skipping the lazy creation in
			// DB_DBFO_ScreenSectionTranslation; a null record throws.
			return record.foDBFO_ScreenSectionTranslation;
		}
		#endregion
	}
}
