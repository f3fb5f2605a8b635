/*
 * Maps one row of the FO_UserRole table: four DbFields hold the raw column values, public
 * properties convert them through ObjectConverter, and static members fill a template
 * DBFO_UserRole and pass its fields to the inherited GetEntityInstance and GetEntityInstancesList
 * to fetch rows. The IdApplication foreign key is backed by a lazily loaded DBFO_Application.
 * Three child listings reach the menu permission, user and screen action permission tables by
 * handing this role to their stubs' ListEntityIdUserRole. IsDbNull and SetDbNull work per column
 * through the nested FieldNames enum.
 */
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
    /// tabela de perfis de acesso
    /// </summary>
    public abstract class DBFO_UserRoleStub : dboSchema
    {
            #region Variáveis de controle da tabela relacionadas com os campos FK

            /// <summary>
            /// Cached application for IdApplication, filled by GetFK_IdApplication on first use and
            /// overwritten by SetFK_IdApplication.
            /// </summary>
            protected DBFO_Application localIdApplication;
            #endregion //variáveis de controle da tabela relacionadas com os campos FK

        #region atributos

        #region foIdUserRole
        /// <summary>
        /// [PK] Identificador único chave primaria único da tabela DBFO_UserRoleStub
        /// Auto incremento da sequência na DBFO_UserRoleStub.
        /// </summary>
        protected readonly DbField foIdUserRole =
            new DbField("IdUserRole",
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

        #region foRoleName
        /// <summary>
        /// Nome de identificação do perfil
        /// </summary>
        protected readonly DbField foRoleName =
            new DbField("RoleName",
                System.Data.DbType.String, false, false, true, true, false, "");
        #endregion

        #region foRoleDescription
        /// <summary>
        /// Descrição do propósito do perfil
        /// </summary>
        protected readonly DbField foRoleDescription =
            new DbField("RoleDescription",
                System.Data.DbType.String, false, false, true, true, false, "");
        #endregion
        #endregion


        #region construtor + clone

        /// <summary>
        /// Protected; instances come from the concrete DBFO_UserRole, which the static members
        /// create with new.
        /// </summary>
        protected DBFO_UserRoleStub()
            : base()
        {
            
            
        }

        /// <summary>
        /// Sets name, description and application but not the IdUserRole key; the argument order
        /// differs from FieldNames, with foIdApplication last.
        /// </summary>
        protected DBFO_UserRoleStub(Boolean ignorethis,string foRoleName,string foRoleDescription,int foIdApplication)
            : base()
        {
            
            // this. picks the field over the same-named string parameter, which has no Value
            // member.
            this.foRoleName.Value = foRoleName;
            this.foRoleDescription.Value = foRoleDescription;
            // Stored straight into the field, bypassing the IdApplication property.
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
                        // A new DBFO_UserRole on every read of CleanEntity.
                        return new DBFO_UserRole();
                    }
                }
        #endregion //membros de PoolableObjectBase

            #region propriedades de acesso

        #region FOIdUserRole
        /// <summary>
        /// [PK] Identificador único chave primaria único da tabela DBFO_UserRoleStub
        /// Auto incremento da sequência na DBFO_UserRoleStub.
        /// </summary>
            public int IdUserRole
            {
                    get
                    {
                        // Getter only: inside this class foIdUserRole is written just by
                        // SetDbNull, ListEntity and GetEntity; the stored object may be DBNull,
                        // hence ObjectConverter rather than a cast.
                        return ObjectConverter.ToInt32(this.foIdUserRole.Value);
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
                        this.foIdApplication.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FORoleName
        /// <summary>
        /// Nome de identificação do perfil
        /// </summary>
            public string RoleName
            {
                    get
                    {
                        return ObjectConverter.ToString(this.foRoleName.Value);
                    }
                    set
                    {
                        // Stores the string as given, null included; a stored null is not DBNull,
                        // so IsDbNull(FieldNames.RoleName) stays false for it.
                        this.foRoleName.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FORoleDescription
        /// <summary>
        /// Descrição do propósito do perfil
        /// </summary>
            public string RoleDescription
            {
                    get
                    {
                        return ObjectConverter.ToString(this.foRoleDescription.Value);
                    }
                    set
                    {
                        this.foRoleDescription.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso
        #endregion //propriedades de acesso

        #region " Metodos de acesso a FK"


        public override string TableName
        {
            // Returns FO_UserRole, the table name without the DB prefix the class name carries.
            get { return "FO_UserRole"; }
        }

                #region GetFK_IdApplication
                /// <summary>
                /// Retorna a entity relacionada 
                /// </summary>
                /// <returns>Entidade DBFO_Application</returns>
                public virtual DBFO_Application GetFK_IdApplication()
                {
                // On the first call, or while the cache is null, loads the application for the
                // current IdApplication and keeps it; a null result from GetEntity is not cached,
                // so the next call queries again.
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
                        // Cache is set before the id so both name the same application; a null
                        // argument leaves the cache null and then throws NullReferenceException on
                        // the next line.
                        this.localIdApplication = paramIdApplication;
                        this.IdApplication = paramIdApplication.IdApplication;
                }
                #endregion

        #endregion //Metodos de acesso a FK

        #region " Metodos de acesso a tabelas filhas "

            #region ListChildDBFO_UserRoleMenuPermission
            /// <summary>
            /// Retorna a lista de instancias existentes no banco filhas da tabela DBFO_UserRoleMenuPermission
            /// </summary>
            /// <returns>IEnumerable<DBFO_UserRoleMenuPermission></returns>
            public IEnumerable<DBFO_UserRoleMenuPermission> ListChildDBFO_UserRoleMenuPermission()
            {
                // this as DBFO_UserRole yields null when the runtime type is another subclass of
                // DBFO_UserRoleStub; what happens then is up to the child stub's
                // ListEntityIdUserRole, and the same holds for the two listings below.
                return DBFO_UserRoleMenuPermissionStub.ListEntityIdUserRole(this as DBFO_UserRole);
            }
            #endregion

            #region ListChildDBFO_User
            /// <summary>
            /// Retorna a lista de instancias existentes no banco filhas da tabela DBFO_User
            /// </summary>
            /// <returns>IEnumerable<DBFO_User></returns>
            public IEnumerable<DBFO_User> ListChildDBFO_User()
            {
                // Users pointing at this role are fetched anew on each call; the results are not
                // kept on the role.
                return DBFO_UserStub.ListEntityIdUserRole(this as DBFO_UserRole);
            }
            #endregion

            #region ListChildDBFO_UserRoleScreenActionPermission
            /// <summary>
            /// Retorna a lista de instancias existentes no banco filhas da tabela DBFO_UserRoleScreenActionPermission
            /// </summary>
            /// <returns>IEnumerable<DBFO_UserRoleScreenActionPermission></returns>
            public IEnumerable<DBFO_UserRoleScreenActionPermission> ListChildDBFO_UserRoleScreenActionPermission()
            {
                // Same pattern for the role's screen action permissions; each call runs a new
                // listing.
                return DBFO_UserRoleScreenActionPermissionStub.ListEntityIdUserRole(this as DBFO_UserRole);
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
                                // A new validator on every access, fully qualified from the
                                // Zenveza.Base.Dal.dbo.Validator namespace.
                                return new Zenveza.Base.Dal.dbo.Validator.DBFO_UserRoleValidator();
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
                        // Checks only for DBNull, so a C# null stored through a setter counts as
                        // not DBNull.
                        switch (fieldName)
                        {
                                    
                            case FieldNames.IdUserRole:
                                return this.foIdUserRole.Value is DBNull;
                            case FieldNames.IdApplication:
                                return this.foIdApplication.Value is DBNull;
                            case FieldNames.RoleName:
                                return this.foRoleName.Value is DBNull;
                            case FieldNames.RoleDescription:
                                return this.foRoleDescription.Value is DBNull;
                        default:
                            // Reached only by values outside the four members, such as
                            // (FieldNames)4, which throw InvalidDataException instead of answering
                            // false.
                            throw new System.IO.InvalidDataException();
                        }
                    }
        

                /// <summary>
                /// Método que seta a propriedade em questão como DBNULL
                /// </summary>
                /// <param name="fieldName">Nome do campo setado como DBNULL</param>
                public void SetDbNull(FieldNames fieldName)
                {
                        // No default branch: (FieldNames)4 falls through the switch and nothing
                        // changes.
                        switch (fieldName)
                        {
                                    
                            case FieldNames.IdUserRole:
                                // Example: after SetDbNull(FieldNames.IdUserRole),
                                // IsDbNull(FieldNames.IdUserRole) returns true.
                                this.foIdUserRole.Value = DBNull.Value;
                                break;
                            case FieldNames.IdApplication:
                                // Writes the field, not the property, so localIdApplication is
                                // left as it was.
                                this.foIdApplication.Value = DBNull.Value;
                                break;
                            case FieldNames.RoleName:
                                this.foRoleName.Value = DBNull.Value;
                                break;
                            case FieldNames.RoleDescription:
                                this.foRoleDescription.Value = DBNull.Value;
                                break;
                        }
                }
        #endregion

            #region " Criadores de Entidades "
            /// <summary>
            /// Nova linha do tipo DBFO_UserRoleStub
            /// <returns>DBFO_UserRole</returns>
            /// </summary>
            public static new DBFO_UserRole NewRow
            {
                get
                {
                // Static and marked new, so it hides any NewRow on the base; each read returns a
                // new DBFO_UserRole.
                return new DBFO_UserRole();
                }
            }

            #region ListEntity
            /// <summary>
            /// Obtém as entidades do tipo DBFO_UserRoleStub existentes no banco de dados.
            /// </summary>
            internal new static IEnumerable<DBFO_UserRole> ListEntity(object foIdUserRole,object foIdApplication,object foRoleName,object foRoleDescription)
            {
            // Template entity: each argument becomes the raw value of its column, so callers may
            // pass DBNull or any object without conversion.
            DBFO_UserRole _entity = new DBFO_UserRole();
                // Allowed because DBFO_UserRole derives from this stub, which makes its protected
                // fields reachable here.
                _entity.foIdUserRole.Value = foIdUserRole;
                _entity.foIdApplication.Value = foIdApplication;
                _entity.foRoleName.Value = foRoleName;
                _entity.foRoleDescription.Value = foRoleDescription;

                // Hands all template fields to GetEntityInstancesList, whereas
                // ListEntityIdApplication hands only foIdApplication; Cast is lazy and throws
                // InvalidCastException while enumerating if an item is not a DBFO_UserRole.
                return _entity.GetEntityInstancesList(_entity.Fields.ToArray()).Cast<DBFO_UserRole>();
            }


            internal static new IEnumerable<DBFO_UserRole> ListEntity()
            {
                // Uses the overload with no field arguments on a blank entity.
                return new DBFO_UserRole().GetEntityInstancesList().Cast<DBFO_UserRole>();
            }
            #endregion

            #region GetEntity
            /// <summary>
            /// Obtém a entidade a partir da chave primária
            /// </summary>
            /// <returns>DBFO_UserRole</returns>
            internal static new DBFO_UserRole GetEntity(int foIdUserRole)
            {
                DBFO_UserRole _target = new DBFO_UserRole();
                _target.foIdUserRole.Value = foIdUserRole;
                // Only the key was set before GetEntityInstance receives _target.Ruid; the as cast
                // turns any result that is not a DBFO_UserRole, null included, into null.
                return _target.GetEntityInstance(_target.Ruid) as DBFO_UserRole;
            }
            #endregion
            #endregion
        #region " Listadores FK "

            public static new IEnumerable<DBFO_UserRole> ListEntityIdApplication(DBFO_Application foIdApplication)
            {
                DBFO_UserRole _entity = new DBFO_UserRole();
                // A null application throws NullReferenceException here; only its IdApplication
                // number is copied into the template.
                _entity.foIdApplication.Value = foIdApplication.IdApplication;
                // Only foIdApplication is passed, so the other template fields are not handed
                // over.
                return _entity.GetEntityInstancesList(_entity.foIdApplication).Cast<DBFO_UserRole>();
            }

        #endregion //Listadores FK

        /// <summary>
        /// Members number from IdUserRole = 0 to RoleDescription = 3; a new column needs cases in
        /// both IsDbNull and SetDbNull, or IsDbNull throws for it and SetDbNull ignores it.
        /// </summary>
        public enum FieldNames
        {
            IdUserRole,
            IdApplication,
            RoleName,
            RoleDescription
        }
    }
}
