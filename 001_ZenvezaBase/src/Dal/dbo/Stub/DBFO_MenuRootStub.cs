using System;
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo.Stub
{
    /// <summary>
    /// Menu ROOT. Entidade que representa um menu da aplicação raiz. Cada menu tem uma série de sub-seções
    /// que são representadas no modelo DBFO_MenuItem. Os menus ROOT são sempre carregados 
    /// no início da aplicação.
    /// </summary>
    public abstract class DBFO_MenuRootStub : dboSchema
    {
            #region Variáveis de controle da tabela relacionadas com os campos FK

            /// <summary>
            /// Cache for the related application row; it is filled on first use and replaced by
            /// SetFK_IdApplication.
            /// </summary>
            protected DBFO_Application localIdApplication;
            #endregion //variáveis de controle da tabela relacionadas com os campos FK

        #region atributos

        #region foIdMenuRoot
        /// <summary>
        /// [PK] Identificador único chave primaria único da tabela DBFO_MenuRootStub
        /// Auto incremento da sequência na DBFO_MenuRootStub.
        /// </summary>
        protected readonly DbField foIdMenuRoot =
            new DbField("IdMenuRoot",
                System.Data.DbType.Int32, true, true, false, false, false, "");
        #endregion

        #region foIdApplication
        /// <summary>
        /// [FK] Chave primaria da aplicação a qual pertence.
        /// </summary>
        protected readonly DbField foIdApplication =
            new DbField("IdApplication",
                System.Data.DbType.Int32, false, false, true, true, true, "FO_Application");
        #endregion

        #region foIdMenuType
        /// <summary>
        /// Define o tipo do menu.(suite atualmente so trabalha com root) ==> Foi implementado para no futuro mostrar topo e rodapé
        /// </summary>
        protected readonly DbField foIdMenuType =
            new DbField("IdMenuType",
                System.Data.DbType.Int32, false, false, true, true, false, "");
        #endregion

        #region foMenuName
        /// <summary>
        /// Nome do menu.
        /// </summary>
        protected readonly DbField foMenuName =
            new DbField("MenuName",
                System.Data.DbType.String, false, false, true, true, false, "");
        #endregion

        #region foMenuToolTip
        /// <summary>
        /// Tooltip do menu.
        /// </summary>
        protected readonly DbField foMenuToolTip =
            new DbField("MenuToolTip",
                System.Data.DbType.String, false, false, true, true, false, "");
        #endregion

        #region foMenuDescription
        /// <summary>
        /// Descrição do menu.
        /// </summary>
        protected readonly DbField foMenuDescription =
            new DbField("MenuDescription",
                System.Data.DbType.String, false, false, true, true, false, "");
        #endregion

        #region foLoadOrder
        /// <summary>
        /// Ordem em que os menus são carregados na barra de menus
        /// </summary>
        protected readonly DbField foLoadOrder =
            new DbField("LoadOrder",
                System.Data.DbType.Int32, false, false, true, true, false, "");
        #endregion

        #region foMenuIcon
        /// <summary>
        /// Ícone do menu
        /// </summary>
        protected readonly DbField foMenuIcon =
            new DbField("MenuIcon",
                System.Data.DbType.Binary, false, false, true, true, false, "");
        #endregion
        #endregion


        #region construtor + clone

        protected DBFO_MenuRootStub()
            : base()
        {
            
            
        }

        /// <summary>
        /// The leading Boolean only separates this overload and is never read; IdMenuRoot is left
        /// for the database to assign.
        /// </summary>
        protected DBFO_MenuRootStub(Boolean ignorethis,int foIdMenuType,string foMenuName,string foMenuToolTip,string foMenuDescription,int foLoadOrder,byte[] foMenuIcon,int foIdApplication)
            : base()
        {
            
            this.foIdMenuType.Value = foIdMenuType;
            this.foMenuName.Value = foMenuName;
            this.foMenuToolTip.Value = foMenuToolTip;
            this.foMenuDescription.Value = foMenuDescription;
            this.foLoadOrder.Value = foLoadOrder;
            this.foMenuIcon.Value = foMenuIcon;
            this.foIdApplication.Value = foIdApplication;
        }
        #endregion //construtor + clone

        #region membros de PoolableObjectBase
                /// <summary>
                /// Retorna uma instancia limpa da entidade
                /// </summary>
                public override DbConnector CleanEntity
                {
                    get
                    {
                        // Returns a new, empty DBFO_MenuRoot, never a copy of this one.
                        return new DBFO_MenuRoot();
                    }
                }
        #endregion //membros de PoolableObjectBase

            #region propriedades de acesso

        #region FOIdMenuRoot
        /// <summary>
        /// [PK] Identificador único chave primaria único da tabela DBFO_MenuRootStub
        /// Auto incremento da sequência na DBFO_MenuRootStub.
        /// </summary>
            public int IdMenuRoot
            {
                    get
                    {
                        // Read-only because the database creates the key.
                        return ObjectConverter.ToInt32(this.foIdMenuRoot.Value);
                    }
            }
            
        #endregion //propriedades de acesso

        #region FOIdApplication
        /// <summary>
        /// [FK] Chave primaria da aplicação a qual pertence.
        /// </summary>
            public int IdApplication
            {
                    get
                    {
                        return ObjectConverter.ToInt32(this.foIdApplication.Value);
                    }
                    set
                    {
                        // Does not clear localIdApplication, so the cached application can stay
                        // out of step with this id.
                        this.foIdApplication.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FOIdMenuType
        /// <summary>
        /// Define o tipo do menu.(suite atualmente so trabalha com root) ==> Foi implementado para no futuro mostrar topo e rodapé
        /// </summary>
            public int IdMenuType
            {
                    get
                    {
                        return ObjectConverter.ToInt32(this.foIdMenuType.Value);
                    }
                    set
                    {
                        this.foIdMenuType.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FOMenuName
        /// <summary>
        /// Nome do menu.
        /// </summary>
            public string MenuName
            {
                    get
                    {
                        return ObjectConverter.ToString(this.foMenuName.Value);
                    }
                    set
                    {
                        this.foMenuName.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FOMenuToolTip
        /// <summary>
        /// Tooltip do menu.
        /// </summary>
            public string MenuToolTip
            {
                    get
                    {
                        return ObjectConverter.ToString(this.foMenuToolTip.Value);
                    }
                    set
                    {
                        this.foMenuToolTip.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FOMenuDescription
        /// <summary>
        /// Descrição do menu.
        /// </summary>
            public string MenuDescription
            {
                    get
                    {
                        return ObjectConverter.ToString(this.foMenuDescription.Value);
                    }
                    set
                    {
                        this.foMenuDescription.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FOLoadOrder
        /// <summary>
        /// Ordem em que os menus são carregados na barra de menus
        /// </summary>
            public int LoadOrder
            {
                    get
                    {
                        // This number only holds a value; nothing in this class sorts by it, so
                        // the reader of the list must apply the order itself.
                        return ObjectConverter.ToInt32(this.foLoadOrder.Value);
                    }
                    set
                    {
                        this.foLoadOrder.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FOMenuIcon
        /// <summary>
        /// Ícone do menu
        /// </summary>
            public byte[] MenuIcon
            {
                    get
                    {
                        // The icon is stored as raw bytes, and its image format is not checked
                        // here.
                        return ObjectConverter.ToByteArray(this.foMenuIcon.Value);
                    }
                    set
                    {
                        this.foMenuIcon.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso
        #endregion //propriedades de acesso

        #region " Metodos de acesso a FK"


        public override string TableName
        {
            get { return "FO_MenuRoot"; }
        }

                #region GetFK_IdApplication
                /// <summary>
                /// Retorna a entity relacionada 
                /// </summary>
                /// <returns>Entidade DBFO_Application</returns>
                public virtual DBFO_Application GetFK_IdApplication()
                {
                // A null result is not cached, so a missing application is queried again on every
                // call.
                return localIdApplication ?? (localIdApplication = DBFO_ApplicationStub.GetEntity(this.IdApplication));
                }
                #endregion

                #region SetFK_IdApplication
                /// <summary>
                /// Seta a entity relacionada 
                /// </summary>
                /// <param name="paramIdApplication">Entidade DBFO_Application</param>
                public virtual void SetFK_IdApplication(DBFO_Application paramIdApplication)
                {
                        this.localIdApplication = paramIdApplication;
                        // paramIdApplication must be non-null.
                        this.IdApplication = paramIdApplication.IdApplication;
                }
                #endregion

        #endregion //Metodos de acesso a FK

        #region " Metodos de acesso a tabelas filhas "

            #region ListChildDBFO_MenuItem
            /// <summary>
            /// Retorna a lista de instancias existentes no banco filhas da tabela DBFO_MenuItem
            /// </summary>
            /// <returns>IEnumerable<DBFO_MenuItem></returns>
            public IEnumerable<DBFO_MenuItem> ListChildDBFO_MenuItem()
            {
                // Relies on this being a DBFO_MenuRoot; the items are filtered by IdMenuRoot.
                return DBFO_MenuItemStub.ListEntityIdMenuRoot(this as DBFO_MenuRoot);
            }
            #endregion

            #region ListChildDBFO_MenuRootTranslation
            /// <summary>
            /// Retorna a lista de instancias existentes no banco filhas da tabela DBFO_MenuRootTranslation
            /// </summary>
            /// <returns>IEnumerable<DBFO_MenuRootTranslation></returns>
            public IEnumerable<DBFO_MenuRootTranslation> ListChildDBFO_MenuRootTranslation()
            {
                // Lists the translations of this menu, filtered by IdMenuRoot in the same way as
                // the items.
                return DBFO_MenuRootTranslationStub.ListEntityIdMenuRoot(this as DBFO_MenuRoot);
            }
            #endregion
        #endregion //Metodos de acesso a tabelas filhas

        #region membros da interface IModelBase

                /// <summary>
                /// o validador da model atual
                /// </summary>
                protected override ValidationModelBase Validator
                {
                        get {
                                return new Zenveza.Base.Dal.dbo.Validator.DBFO_MenuRootValidator();
                            }
                }
        #endregion //membros da interface IModelBase

        #region Métodos de controle de dbnull

                /// <summary>
                /// Método que retorna propriedades do tipo DBNULL
                /// </summary>
                /// <param name="fieldName">Nome do campo a ser verificado. Pode ser usado o atributo Field</param>
                /// <returns>Booleano</returns>
                public Boolean IsDbNull(FieldNames fieldName)
                {            
                        switch (fieldName)
                        {
                                    
                            case FieldNames.IdMenuRoot:
                                return this.foIdMenuRoot.Value is DBNull;
                            case FieldNames.IdApplication:
                                return this.foIdApplication.Value is DBNull;
                            case FieldNames.IdMenuType:
                                return this.foIdMenuType.Value is DBNull;
                            case FieldNames.MenuName:
                                return this.foMenuName.Value is DBNull;
                            case FieldNames.MenuToolTip:
                                return this.foMenuToolTip.Value is DBNull;
                            case FieldNames.MenuDescription:
                                return this.foMenuDescription.Value is DBNull;
                            case FieldNames.LoadOrder:
                                return this.foLoadOrder.Value is DBNull;
                            case FieldNames.MenuIcon:
                                return this.foMenuIcon.Value is DBNull;
                        default:
                            // Only the eight FieldNames values are handled; anything else throws.
                            throw new System.IO.InvalidDataException();
                        }
                    }
        

                /// <summary>
                /// Método que seta a propriedade em questão como DBNULL
                /// </summary>
                /// <param name="fieldName">Nome do campo setado como DBNULL</param>
                public void SetDbNull(FieldNames fieldName)
                {
                        // An unknown FieldNames value is ignored here without an error.
                        switch (fieldName)
                        {
                                    
                            case FieldNames.IdMenuRoot:
                                this.foIdMenuRoot.Value = DBNull.Value;
                                break;
                            case FieldNames.IdApplication:
                                this.foIdApplication.Value = DBNull.Value;
                                break;
                            case FieldNames.IdMenuType:
                                this.foIdMenuType.Value = DBNull.Value;
                                break;
                            case FieldNames.MenuName:
                                this.foMenuName.Value = DBNull.Value;
                                break;
                            case FieldNames.MenuToolTip:
                                this.foMenuToolTip.Value = DBNull.Value;
                                break;
                            case FieldNames.MenuDescription:
                                this.foMenuDescription.Value = DBNull.Value;
                                break;
                            case FieldNames.LoadOrder:
                                this.foLoadOrder.Value = DBNull.Value;
                                break;
                            case FieldNames.MenuIcon:
                                this.foMenuIcon.Value = DBNull.Value;
                                break;
                        }
                }
        #endregion

            #region " Criadores de Entidades "
            /// <summary>
            /// Nova linha do tipo DBFO_MenuRootStub
            /// <returns>DBFO_MenuRoot</returns>
            /// </summary>
            public static new DBFO_MenuRoot NewRow
            {
                get
                {
                return new DBFO_MenuRoot();
                }
            }

            #region ListEntity
            /// <summary>
            /// Obtém as entidades do tipo DBFO_MenuRootStub existentes no banco de dados.
            /// </summary>
            internal new static IEnumerable<DBFO_MenuRoot> ListEntity(object foIdMenuRoot,object foIdApplication,object foIdMenuType,object foMenuName,object foMenuToolTip,object foMenuDescription,object foLoadOrder,object foMenuIcon)
            {
            // Every argument, null included, becomes part of the filter, because all Fields are
            // passed.
            DBFO_MenuRoot _entity = new DBFO_MenuRoot();
                _entity.foIdMenuRoot.Value = foIdMenuRoot;
                _entity.foIdApplication.Value = foIdApplication;
                _entity.foIdMenuType.Value = foIdMenuType;
                _entity.foMenuName.Value = foMenuName;
                _entity.foMenuToolTip.Value = foMenuToolTip;
                _entity.foMenuDescription.Value = foMenuDescription;
                _entity.foLoadOrder.Value = foLoadOrder;
                _entity.foMenuIcon.Value = foMenuIcon;

                return _entity.GetEntityInstancesList(_entity.Fields.ToArray()).Cast<DBFO_MenuRoot>();
            }


            internal static new IEnumerable<DBFO_MenuRoot> ListEntity()
            {
                return new DBFO_MenuRoot().GetEntityInstancesList().Cast<DBFO_MenuRoot>();
            }
            #endregion

            #region GetEntity
            /// <summary>
            /// Obtém a entidade a partir da chave primária
            /// </summary>
            /// <returns>DBFO_MenuRoot</returns>
            internal static new DBFO_MenuRoot GetEntity(int foIdMenuRoot)
            {
                DBFO_MenuRoot _target = new DBFO_MenuRoot();
                _target.foIdMenuRoot.Value = foIdMenuRoot;
                // The key is set before Ruid is read, and a key with no matching row gives null
                // through the as-cast.
                return _target.GetEntityInstance(_target.Ruid) as DBFO_MenuRoot;
            }
            #endregion
            #endregion
        #region " Listadores FK "

            public static new IEnumerable<DBFO_MenuRoot> ListEntityIdApplication(DBFO_Application foIdApplication)
            {
                DBFO_MenuRoot _entity = new DBFO_MenuRoot();
                // foIdApplication must be non-null; only its IdApplication is used.
                _entity.foIdApplication.Value = foIdApplication.IdApplication;
                return _entity.GetEntityInstancesList(_entity.foIdApplication).Cast<DBFO_MenuRoot>();
            }

        #endregion //Listadores FK

        /// <summary>
        /// Must match the cases in IsDbNull and SetDbNull.
        /// </summary>
        public enum FieldNames
        {
            IdMenuRoot,
            IdApplication,
            IdMenuType,
            MenuName,
            MenuToolTip,
            MenuDescription,
            LoadOrder,
            MenuIcon
        }
    }
}
