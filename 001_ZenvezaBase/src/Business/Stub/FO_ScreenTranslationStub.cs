/*
 * Business wrapper for one screen translation row, exposing its id, screen, language, name and
 * description as properties that read and write straight through to the row. The screen and
 * language links are each held twice: on the row, which stores the foreign key and its loaded row,
 * and here as FO_Screen and FO_Language wrappers built from that row. The constructors that take a
 * screen, a language or both start from an empty row and then call the matching setters, so the
 * keys are in place before the object is used. Static members load one row by id or list rows,
 * wrapping each one.
 */
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Business.DataObject;

namespace Zenveza.Base.Business.Stub
{ 
	/// <summary>
	/// Business wrapper over one DBFO_ScreenTranslation row, which ties a screen to a language and
	/// holds the screen's name and description.
	/// </summary>
	public abstract class FO_ScreenTranslationStub : DataObjectModelBase
	{
		#region local records
		/// <summary>
		/// The wrapped row; the implicit cast at the end of the class returns this field as is.
		/// </summary>
		private Dal.dbo.DBFO_ScreenTranslation foDBFO_ScreenTranslation;
		private FO_Screen localIdScreen;
		private FO_Language localIdLanguage;
		#endregion

		#region constructors
		protected FO_ScreenTranslationStub() :this(new Dal.dbo.DBFO_ScreenTranslation()) { }
		/// <summary>
		/// Chains to the parameterless constructor so the row exists before either setter writes
		/// into it; the screen is set before the language.
		/// </summary>
		protected FO_ScreenTranslationStub(FO_Screen foIdScreen, FO_Language foIdLanguage)
			:this()
		{
			SetIdScreen(foIdScreen); 
			SetIdLanguage(foIdLanguage); }
		protected FO_ScreenTranslationStub(FO_Screen foIdScreen)
			:this()
		{
			SetIdScreen(foIdScreen); }
		protected FO_ScreenTranslationStub(FO_Language foIdLanguage)
			:this()
		{
			SetIdLanguage(foIdLanguage); }

		internal FO_ScreenTranslationStub(Dal.dbo.DBFO_ScreenTranslation foDBFO_ScreenTranslation)
		{
			this.foDBFO_ScreenTranslation = foDBFO_ScreenTranslation;
		}

		#endregion

		#region public properties
		internal Dal.dbo.DBFO_ScreenTranslation DB_DBFO_ScreenTranslation
		{
			// Falls back to a new empty row when none was given, so the column properties never
			// dereference null.
			get { return foDBFO_ScreenTranslation ?? (foDBFO_ScreenTranslation = new Dal.dbo.DBFO_ScreenTranslation()); }
		}
		public override Global.Data.DataConnectorCollection DataObjects
		{
			get { Global.Data.DataConnectorCollection dataConnectorCollection = new Global.Data.DataConnectorCollection(); dataConnectorCollection.Add(foDBFO_ScreenTranslation); return dataConnectorCollection; }
		}
		public int IdScreenTranslation
		{
			get { return DB_DBFO_ScreenTranslation.IdScreenTranslation; }
		}
		public int IdScreen
		{
			get { return DB_DBFO_ScreenTranslation.IdScreen; }
			set { DB_DBFO_ScreenTranslation.IdScreen = value; }
		}
		public int IdLanguage
		{
			get { return DB_DBFO_ScreenTranslation.IdLanguage; }
			set { DB_DBFO_ScreenTranslation.IdLanguage = value; }
		}
		public string ScreenName
		{
			get { return DB_DBFO_ScreenTranslation.ScreenName; }
			set { DB_DBFO_ScreenTranslation.ScreenName = value; }
		}
		public string ScreenDescription
		{
			get { return DB_DBFO_ScreenTranslation.ScreenDescription; }
			set { DB_DBFO_ScreenTranslation.ScreenDescription = value; }
		}
		public virtual FO_Screen GetIdScreen()
		{
			return localIdScreen ?? (localIdScreen = new FO_Screen(foDBFO_ScreenTranslation.GetFK_IdScreen()));
		}
		public virtual void SetIdScreen(FO_Screen item)
		{
			// Hands the screen's row to the data row, which stores it and copies its IdScreen; the
			// wrapper is then rebuilt from that row.
			foDBFO_ScreenTranslation.SetFK_IdScreen(item.DB_DBFO_Screen);
			localIdScreen = new FO_Screen(foDBFO_ScreenTranslation.GetFK_IdScreen());
		}
		public virtual FO_Language GetIdLanguage()
		{
			// Built on the first call from the row's language reference, which the row loads by
			// IdLanguage if it has none cached.
			return localIdLanguage ?? (localIdLanguage = new FO_Language(foDBFO_ScreenTranslation.GetFK_IdLanguage()));
		}
		public virtual void SetIdLanguage(FO_Language item)
		{
			foDBFO_ScreenTranslation.SetFK_IdLanguage(item.DB_DBFO_Language);
			localIdLanguage = new FO_Language(foDBFO_ScreenTranslation.GetFK_IdLanguage());
		}
		public static FO_ScreenTranslation GetFO_ScreenTranslation(int foIdScreenTranslation)
		{
			return new FO_ScreenTranslation(Dal.dbo.Stub.DBFO_ScreenTranslationStub.GetEntity(foIdScreenTranslation));
		}
		public static IEnumerable<FO_ScreenTranslation> ListFO_ScreenTranslation()
		{
			return from entity in Dal.dbo.Stub.DBFO_ScreenTranslationStub.ListEntity().Cast<Dal.dbo.DBFO_ScreenTranslation>() select new FO_ScreenTranslation(entity);
		}
		public static IEnumerable<FO_ScreenTranslation> ListFO_ScreenTranslation(object foIdScreenTranslation, object foIdScreen, object foIdLanguage, object foScreenName, object foScreenDescription)
		{
			return from entity in Dal.dbo.Stub.DBFO_ScreenTranslationStub.ListEntity(foIdScreenTranslation, foIdScreen, foIdLanguage, foScreenName, foScreenDescription).Cast<Dal.dbo.DBFO_ScreenTranslation>() select new FO_ScreenTranslation(entity);
		}

		#endregion

		#region operator implementation
		public static implicit operator Dal.dbo.DBFO_ScreenTranslation(FO_ScreenTranslationStub record)
		{
			return record.foDBFO_ScreenTranslation;
		}
		#endregion
	}
}
