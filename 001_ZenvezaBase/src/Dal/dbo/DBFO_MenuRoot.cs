using System;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;
using Zenveza.Global.Business;
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
    /// <summary>
    /// Menu ROOT. Entidade que representa um menu da aplicação raiz. Cada menu tem uma série de sub-seções
    /// que são representadas no modelo DBFO_MenuItem. Os menus ROOT são sempre carregados 
    /// no início da aplicação.
    /// </summary>        
    [Serializable]
	
    public class DBFO_MenuRoot : DBFO_MenuRootStub
    {
			
        /// <summary>
        /// Public parameterless constructor, which NewRow, CleanEntity and the finders use; the
        /// stub's constructor is protected.
        /// </summary>
        public DBFO_MenuRoot():base()
        {
        }
    }
}
