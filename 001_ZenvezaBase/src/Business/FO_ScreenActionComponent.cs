using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business
{
	/// <summary>
	/// Concrete component type. Only this assembly can wrap an existing record.
	/// </summary>
	public class FO_ScreenActionComponent : Zenveza.Base.Business.Stub.FO_ScreenActionComponentStub
	{
		/// <summary>
		/// Default constructor, use it for creating instances
		/// </summary>
		public FO_ScreenActionComponent()
		{
		}

		/// <summary>
		/// This constructor create an instance with all necesary parameters
		/// </summary>
		public FO_ScreenActionComponent(FO_ScreenAction foIdScreenAction)
			: base(foIdScreenAction)
		{
		}

		/// <summary>
		/// Internal, so callers outside obtain instances through the static Get and List methods.
		/// </summary>
		internal FO_ScreenActionComponent(DBFO_ScreenActionComponent foDBFO_ScreenActionComponent)
		: base (foDBFO_ScreenActionComponent)
		{
		}
	}
}
