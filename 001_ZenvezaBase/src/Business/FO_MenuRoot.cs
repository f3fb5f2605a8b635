/*
 * Wraps a menu root record as a business object, adding a count of its menu items and a way to
 * clear its icon; all constructors pass straight to the stub base.
 */
using System.Linq;

namespace Zenveza.Base.Business
{
    public class FO_MenuRoot : Stub.FO_MenuRootStub
    {
        public FO_MenuRoot () : base()
        {
        }

        public FO_MenuRoot (FO_Application foIdApplication) : base(foIdApplication)
        {
        }
        
        #region Internal Constructor
        internal FO_MenuRoot(Zenveza.Base.Dal.dbo.DBFO_MenuRoot foDBFO_MenuRoot) : base (foDBFO_MenuRoot)
        {
        }
        #endregion

        /// <summary>
        /// Property menu count
        /// </summary>
        public int MenuCount
        {
            get
            {
                // The count is worked out again on every read of this property; it is not stored.
                return GetFO_MenuItemIdMenuRoot().Count();
            }
        }

        /// <summary>
        /// Clear image
        /// </summary>
        public void ClearImage()
        {
            // Only the MenuIcon field of the underlying record is set to a database null here; no
            // save is called.
            DB_DBFO_MenuRoot.SetDbNull(Zenveza.Base.Dal.dbo.Stub.DBFO_MenuRootStub.FieldNames.MenuIcon);
        }
    }
}
