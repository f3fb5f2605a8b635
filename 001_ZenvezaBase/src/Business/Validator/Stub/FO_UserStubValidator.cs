/*
 * Abstract validator base for FO_User models: ExplicitModel reads the inherited Model as an
 * FO_User, and CleanInstance hands out a new FO_UserValidator.
 */
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator.Stub
{
    /// <summary>
    /// Tabela de usuários do sistema
    /// </summary>
    public abstract class FO_UserStubValidator : ValidationModelBase
    {
        #region construtores

        #endregion //construtores

        #region membros de PoolableObjectBase
            public virtual FO_User ExplicitModel
            {
                get
                {
                    // The as cast gives null when Model is not an FO_User, rather than throwing.
                    return base.Model as FO_User;
                }
            }

            /// <summary>
            /// Retorna uma instancia limpa do validador
            /// </summary>
            public override ValidationModelBase CleanInstance
            {
                // Each read creates a new FO_UserValidator; nothing is reused.
                get { return new FO_UserValidator(); }
            }
        #endregion //membros de PoolableObjectBase
    }
}
