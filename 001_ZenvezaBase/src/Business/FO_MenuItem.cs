namespace Zenveza.Base.Business
{
	/// <summary>
	/// This object represents the properties and methods of a Stub.
	/// </summary>
	/// <remarks>
	/// This  is a runtime class which contains customizable code.
	/// </remarks>
	public class FO_MenuItem : Zenveza.Base.Business.Stub.FO_MenuItemStub
	{
		#region Class Construction

		/// <summary>
		/// Initializes a new instance of the FO_MenuItem class.
		/// </summary>
		public FO_MenuItem()
		{
		}

		/// <summary>
		/// Initializes a new instance of the FO_MenuItem class.
		/// </summary>
		/// <param name="foIdMenuRoot">Initial value of the IdMenuRoot  property.</param>
		public FO_MenuItem(FO_MenuRoot foIdMenuRoot) : base(foIdMenuRoot)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FO_MenuItem class.
		/// </summary>
		/// <param name="foDBFO_MenuItem">An instance of the DBFO_MenuItem class.</param>
		internal FO_MenuItem(Zenveza.Base.Dal.dbo.DBFO_MenuItem foDBFO_MenuItem) : base(foDBFO_MenuItem)
		{
		}

		#endregion

		#region Class Methods

		/// <summary>
		/// Writes a database null instead of assigning null or an empty array to MenuIcon, so the
		/// stored icon column itself is cleared.
		/// </summary>
		internal void ClearImage()
		{
			// Goes through DB_DBFO_MenuItem so a record exists even if this item was built without
			// one.
			DB_DBFO_MenuItem.SetDbNull(Zenveza.Base.Dal.dbo.Stub.DBFO_MenuItemStub.FieldNames.MenuIcon);
		}
		#endregion
	}
}
