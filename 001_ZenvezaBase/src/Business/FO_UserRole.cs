namespace Zenveza.Base.Business
{
    /// <summary>
    /// The FO_UserRole is used as a logical wrapper to assign a grouping of various functions (read, write, delete etc), to an User/Group (FO_User)
    /// </summary>
    public class FO_UserRole : Stub.FO_UserRoleStub
    {
        #region FO_UserRoleModel Constructors
        /// <summary>
        /// Creates a role backed by a new empty row.
        /// </summary>
        public FO_UserRole () : base()
        {
        }

        /// <summary>
        /// Creates a role already linked to the given application.
        /// </summary>
        public FO_UserRole (FO_Application foIdApplication) : base(foIdApplication)
        {
        }
        #endregion

        #region Internal Constructor
        /// <summary>
        /// Wraps an existing role row and is used by the lower layers.
        /// </summary>
        internal FO_UserRole(Zenveza.Base.Dal.dbo.DBFO_UserRole foDBFO_UserRole) : base (foDBFO_UserRole)
        {
        }
        #endregion
    }
}
