using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business.Stub
{
	/// <summary>
	/// The auto-generated basic entity model FO_ApplicationTranslation. This model class may not be initialized directly - use the 
	/// corresponding FO_ApplicationTranslation entity class.
	/// </summary>
	public abstract class FO_ApplicationTranslationStub: DataObjectModelBase
	{
		/// <summary>
		/// Backing row for this entity. DB_DBFO_ApplicationTranslation creates it when it is null,
		/// but the foreign key methods read this field directly.
		/// </summary>
		private DBFO_ApplicationTranslation foDBFO_ApplicationTranslation;
		/// <summary>
		/// Cached related Application and Language wrappers. Each is refreshed only by its own Set
		/// method.
		/// </summary>
		private FO_Application localIdApplication;
		private FO_Language localIdLanguage;

		protected FO_ApplicationTranslationStub() : this(new DBFO_ApplicationTranslation())
		{
		}

		/// <summary>
		/// The Application key is set before the Language key. Both calls depend on the row created
		/// by the chained constructor.
		/// </summary>
		protected FO_ApplicationTranslationStub(FO_Application foIdApplication, FO_Language foIdLanguage):this()
		{
			SetIdApplication(foIdApplication);
			SetIdLanguage(foIdLanguage);
		}

		protected FO_ApplicationTranslationStub(FO_Application foIdApplication):this()
		{
			SetIdApplication(foIdApplication);
		}

		protected FO_ApplicationTranslationStub(FO_Language foIdLanguage):this()
		{
			SetIdLanguage(foIdLanguage);
		}

		/// <summary>
		/// Used by data manager. Do not call.
		/// </summary>
		internal FO_ApplicationTranslationStub(DBFO_ApplicationTranslation foDBFO_ApplicationTranslation)
		{
			this.foDBFO_ApplicationTranslation = foDBFO_ApplicationTranslation;
		}

		/// <summary>
		/// Represents native database object DBFO_ApplicationTranslation.
		/// </summary>
		internal DBFO_ApplicationTranslation DB_DBFO_ApplicationTranslation => foDBFO_ApplicationTranslation ?? (foDBFO_ApplicationTranslation = new DBFO_ApplicationTranslation());

		/// <summary>
		/// Implementation of DataObjectModelBase.DataObjects property getter
		/// </summary>
		public override Global.Data.DataConnectorCollection DataObjects
		{
			get
			{
				Global.Data.DataConnectorCollection loData = new Global.Data.DataConnectorCollection();
				// The raw field is added even when it is null.
				loData.Add(foDBFO_ApplicationTranslation);
				return loData;
			}
		}
		#region Properties

		public int IdApplicationTranslation
		{
			get
			{
				return DB_DBFO_ApplicationTranslation.IdApplicationTranslation;
			}
		}

		public int IdApplication
		{
			get
			{
				return DB_DBFO_ApplicationTranslation.IdApplication;
			}

			set
			{
				DB_DBFO_ApplicationTranslation.IdApplication = value;
			}
		}

		public int IdLanguage
		{
			get
			{
				return DB_DBFO_ApplicationTranslation.IdLanguage;
			}

			set
			{
				DB_DBFO_ApplicationTranslation.IdLanguage = value;
			}
		}

		public string AppName
		{
			get
			{
				return DB_DBFO_ApplicationTranslation.AppName;
			}

			set
			{
				DB_DBFO_ApplicationTranslation.AppName = value;
			}
		}

		public string AppDescription
		{
			get
			{
				return DB_DBFO_ApplicationTranslation.AppDescription;
			}

			set
			{
				DB_DBFO_ApplicationTranslation.AppDescription = value;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Returns an instance of the related object referenced by a Foreign Key contraint.
		/// </summary>
		public virtual FO_Application GetIdApplication()
		{
// The wrapper is built only once and reused on later calls. This needs a non-null backing row.
return localIdApplication ?? (localIdApplication = new FO_Application(foDBFO_ApplicationTranslation.GetFK_IdApplication()));
		}
		/// <summary>
		/// Sets a valid Foreign Key related entity.
		/// </summary>
		public virtual void SetIdApplication(FO_Application item)
		{
			// The item must be non-null. The cache wraps the row's stored reference, not the item
			// that was passed in.
			foDBFO_ApplicationTranslation.SetFK_IdApplication(item.DB_DBFO_Application);
			localIdApplication = new FO_Application(foDBFO_ApplicationTranslation.GetFK_IdApplication());
		}
		/// <summary>
		/// Returns an instance of the related object referenced by a Foreign Key contraint.
		/// </summary>
		public virtual FO_Language GetIdLanguage()
		{
return localIdLanguage ?? (localIdLanguage = new FO_Language(foDBFO_ApplicationTranslation.GetFK_IdLanguage()));
		}
		/// <summary>
		/// Sets a valid Foreign Key related entity.
		/// </summary>
		public virtual void SetIdLanguage(FO_Language item)
		{
			// Same rule as SetIdApplication: a null item throws, and the cache is rebuilt from the
			// row.
			foDBFO_ApplicationTranslation.SetFK_IdLanguage(item.DB_DBFO_Language);
			localIdLanguage = new FO_Language(foDBFO_ApplicationTranslation.GetFK_IdLanguage());
		}
		#endregion
		#region Static Model Getters
		/// <summary>
		/// Returns a FO_ApplicationTranslation entity object that wraps the record found by primary key.
		/// </summary>
		public static FO_ApplicationTranslation GetFO_ApplicationTranslation(int foIdApplicationTranslation)
		{
			// If no row matches the key, the wrapper is built around whatever GetEntity returns.
			return new FO_ApplicationTranslation(Dal.dbo.Stub.DBFO_ApplicationTranslationStub.GetEntity(foIdApplicationTranslation));
		}
		/// <summary>
		/// Returns all rows of FO_ApplicationTranslation as a list of FO_ApplicationTranslation entity objects.
		/// </summary>
		public static IEnumerable<FO_ApplicationTranslation> ListFO_ApplicationTranslation()
		{
			return Dal.dbo.Stub.DBFO_ApplicationTranslationStub.ListEntity().Cast<DBFO_ApplicationTranslation>().Select(entity => new FO_ApplicationTranslation(entity));
		}
		/// <summary>
		/// Returns all FO_ApplicationTranslation rows from the table ApplicationTranslation whose column values match the provided filters, 
		/// if any, as constructed FO_ApplicationTranslation entity objects.
		/// </summary>
		public static IEnumerable<FO_ApplicationTranslation> ListFO_ApplicationTranslation(object foIdApplicationTranslation, object foIdApplication, object foIdLanguage, object foAppName, object foAppDescription)
		{
			return Dal.dbo.Stub.DBFO_ApplicationTranslationStub.ListEntity(foIdApplicationTranslation, foIdApplication, foIdLanguage, foAppName, foAppDescription).Cast<DBFO_ApplicationTranslation>().Select(entity => new FO_ApplicationTranslation(entity));
		}
		#endregion
		#region Utility Methods

		/// <summary>
		/// Do not use. Implicit cast operator will cast the class as a native data object.
		/// </summary>
		public static implicit operator DBFO_ApplicationTranslation(FO_ApplicationTranslationStub record)
		{
			// This returns the raw field, which may be null.
			return record.foDBFO_ApplicationTranslation;
		}
		#endregion
	}
}
