namespace Zenveza.Base.Business
{
    #region Using Directives

    using System.Data.SqlClient;
    using Zenveza.Base;

    #endregion

    /// <summary>
    /// Represents a record of the table dbo.FO_UserScreenActionPermission within the system. This type inherits functionality from Business.Stub.FO_UserScreenActionPermissionStub.
    /// </summary>
    /// <remarks>
    /// This type uses external methods to implement all of its functionality. This is done to improve the ability for customization of the type.
    /// </remarks>
    public class FO_UserScreenActionPermission : Zenveza.Base.Business.Stub.FO_UserScreenActionPermissionStub
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the Business.FO_UserScreenActionPermission class.
        /// </summary>
        public FO_UserScreenActionPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Business.FO_UserScreenActionPermission class with the specified primary key values.
        /// </summary>
        /// <param name="foIdUser">A Business.FO_User instance that represents a foreign key relationship.</param>
        /// <param name="foIdUserRoleScreenActionPermission">A Business.FO_UserRoleScreenActionPermission instance that represents a foreign key relationship.</param>
        public FO_UserScreenActionPermission(FO_User foIdUser, FO_UserRoleScreenActionPermission foIdUserRoleScreenActionPermission)
            : base(foIdUser, foIdUserRoleScreenActionPermission)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Business.FO_UserScreenActionPermission class with the specified parent record.
        /// </summary>
        /// <param name="foIdUser">A Business.FO_User instance that represents a foreign key relationship.</param>
        public FO_UserScreenActionPermission(FO_User foIdUser) : base(foIdUser)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Business.FO_UserScreenActionPermission class with the specified parent record.
        /// </summary>
        /// <param name="foIdUserRoleScreenActionPermission">A Business.FO_UserRoleScreenActionPermission instance that represents a foreign key relationship.</param>
        public FO_UserScreenActionPermission(FO_UserRoleScreenActionPermission foIdUserRoleScreenActionPermission)
            : base(foIdUserRoleScreenActionPermission)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Business.FO_UserScreenActionPermission class from a
        /// Dal.dbo.DBFO_UserScreenActionPermission row. The constructor is internal, so only code
        /// in this assembly can build a record from a Dal row. Callers outside it use the public
        /// constructors, which take the user, the role permission or both. The row is handed
        /// unchanged to the base stub, so any change to how a row maps onto the record belongs
        /// there rather than here.
        /// </summary>
        internal FO_UserScreenActionPermission(Dal.dbo.DBFO_UserScreenActionPermission foDBFO_UserScreenActionPermission)
            : base(foDBFO_UserScreenActionPermission)
        {
        }

        #endregion
    }
}
