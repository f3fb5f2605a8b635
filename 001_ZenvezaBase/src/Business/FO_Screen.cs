/*
 * Business-layer screen type whose constructors only forward to FO_ScreenStub, with an
 * FO_Application, an FO_MenuItem, both, or an internal DBFO_Screen record.
 */
using Zenveza.Base.Business.Stub;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business
{
	public class FO_Screen : FO_ScreenStub
	{
		public FO_Screen()
		{ }

		public FO_Screen(FO_Application foIdApplication, FO_MenuItem foIdMenuItem)
			: base(foIdApplication, foIdMenuItem)
		{ }

		public FO_Screen(FO_Application foIdApplication)
			: base(foIdApplication)
		{ }

		public FO_Screen(FO_MenuItem foIdMenuItem)
			: base(foIdMenuItem)
		{ }

		internal FO_Screen(DBFO_Screen foDBFO_Screen)
			: base(foDBFO_Screen)
		{ }
	}
}
