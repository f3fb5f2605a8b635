using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator.Stub
{
    /// <summary>
    /// View (somente leitura) das permissões de ações das telas. Essa view obtem as permissoes a partir dos perfis e permissões diretas.
    /// As DBFO_UserScreenActionPermission. O Id das tabelas no campo OrigemPermissao é garantido como
    /// sendo único pois as chaves primárias das tabelas DBFO_UserScreenActionPermission e DBFO_UserRoleScreenActionPermission
    /// sao as mesmas.
    /// </summary>
    public abstract class VwUserScreenActionPermissionStubValidator : ValidationModelBase
    {
        #region construtores

        #endregion //construtores

        #region membros de PoolableObjectBase
            public virtual VwUserScreenActionPermission ExplicitModel
            {
                get
                {
                    // Returns null when Model is not a VwUserScreenActionPermission, through the
                    // as-cast, rather than throwing, so callers must check for null.
                    return base.Model as VwUserScreenActionPermission;
                }
            }

            /// <summary>
            /// Retorna uma instancia limpa do validador
            /// </summary>
            public override ValidationModelBase CleanInstance
            {
                // Always returns a new concrete validator, and Model is not carried over to it.
                get { return new VwUserScreenActionPermissionValidator(); }
            }
        #endregion //membros de PoolableObjectBase
    }      
}
