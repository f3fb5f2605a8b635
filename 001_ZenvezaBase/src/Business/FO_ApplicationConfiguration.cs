using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Business
{
	/// <summary>
	/// Concrete configuration type that adds clearing of the stored binary value.
	/// </summary>
	public class FO_ApplicationConfiguration : Zenveza.Base.Business.Stub.FO_ApplicationConfigurationStub
	{
		/// <summary>
		/// Default constructor, use it for creating instances
		/// </summary>
		public FO_ApplicationConfiguration()
		{
		}

		/// <summary>
		/// This constructor create an instance with all necesary parameters
		/// </summary>
		public FO_ApplicationConfiguration(FO_Application foIdApplication)
			: base(foIdApplication)
		{
		}

		/// <summary>
		/// Internal wrapper constructor, used by the static Get and List methods.
		/// </summary>
		internal FO_ApplicationConfiguration(DBFO_ApplicationConfiguration foDBFO_ApplicationConfiguration)
		: base (foDBFO_ApplicationConfiguration)
		{
		}
		
		/// <summary>
		/// Marks ItemBinary as database null instead of assigning it through the property. The lazy
		/// property guarantees a record exists before this call.
		/// </summary>
		public void ClearImage()
		    {
		        DB_DBFO_ApplicationConfiguration.SetDbNull(DBFO_ApplicationConfigurationStub.FieldNames.ItemBinary);
		    }
	}
}
