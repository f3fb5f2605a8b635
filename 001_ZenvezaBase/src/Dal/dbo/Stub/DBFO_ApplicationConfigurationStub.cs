/*
 * Maps one row of the FO_ApplicationConfiguration table: each column is a DbField holding a raw
 * value, public properties convert those values through ObjectConverter, and static members fill a
 * template entity whose fields go to the inherited GetEntityInstance and GetEntityInstancesList
 * calls to fetch rows. The IdApplication foreign key is paired with a cached DBFO_Application that
 * GetFK_IdApplication loads lazily, while SetFK_IdApplication and the IdApplication setter keep it
 * in step. IsDbNull and SetDbNull address single columns through the nested FieldNames enum.
 * Validator and CleanEntity hand out fresh objects on each read.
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
    /// Tabela genérica de configuração de altitmos de aplicação
    /// </summary>
    public abstract class DBFO_ApplicationConfigurationStub : dboSchema
    {
            #region Variáveis de controle da tabela relacionadas com os campos FK

            /// <summary>
            /// Cache for the related application row; GetFK_IdApplication fills it on first use and
            /// SetFK_IdApplication replaces it; setting another IdApplication directly drops it.
            /// </summary>
            protected DBFO_Application localIdApplication;
            #endregion //variáveis de controle da tabela relacionadas com os campos FK

        #region atributos

        #region foIdApplicationConfiguration
        /// <summary>
        /// [PK] Identificado único chave primaria único da tabela DBFO_ApplicationConfigurationStub
        /// Auto incremento da sequência na DBFO_ApplicationConfigurationStub.
        /// </summary>
        protected readonly DbField foIdApplicationConfiguration =
            new DbField("IdApplicationConfiguration",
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

        #region foItemName
        /// <summary>
        /// Nome do item de configuração
        /// </summary>
        protected readonly DbField foItemName =
            new DbField("ItemName",
                System.Data.DbType.String, false, false, true, true, false, "");
        #endregion

        #region foItemValue
        /// <summary>
        /// Valor do item de configuração no formato string
        /// </summary>
        protected readonly DbField foItemValue =
            new DbField("ItemValue",
                System.Data.DbType.String, false, false, true, true, false, "");
        #endregion

        #region foItemBinary
        /// <summary>
        /// Valor do item de configuração no formato binário
        /// </summary>
        protected readonly DbField foItemBinary =
            new DbField("ItemBinary",
                System.Data.DbType.Binary, false, false, true, true, false, "");
        #endregion

        #region foIsEncripted
        /// <summary>
        /// Indica se o item está criptografado
        /// </summary>
        protected readonly DbField foIsEncripted =
            new DbField("IsEncripted",
                System.Data.DbType.Boolean, false, false, true, true, false, "");
        #endregion
        #endregion


        #region construtor + clone

        /// <summary>
        /// Leaves every DbField as its declaration built it; being protected, instances come from
        /// subclasses such as DBFO_ApplicationConfiguration, which the static members create with
        /// new.
        /// </summary>
        protected DBFO_ApplicationConfigurationStub()
            : base()
        {
            
            
        }

        /// <summary>
        /// Fills every column except the IdApplicationConfiguration key, which stays unset here;
        /// the parameters run in a different order from FieldNames, with foIdApplication last.
        /// </summary>
        protected DBFO_ApplicationConfigurationStub(Boolean ignorethis,string foItemName,string foItemValue,byte[] foItemBinary,Boolean foIsEncripted,int foIdApplication)
            : base()
        {
            
            // this. is required on each of these lines because the parameters share the field
            // names; without it the code would name the string parameter, which has no Value
            // member, and would not compile.
            this.foItemName.Value = foItemName;
            this.foItemValue.Value = foItemValue;
            this.foItemBinary.Value = foItemBinary;
            this.foIsEncripted.Value = foIsEncripted;
            // Writes the field directly rather than through the IdApplication setter, so
            // localIdApplication is not consulted; it is still null in a new object.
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
                        // Typed as DbConnector but always a new DBFO_ApplicationConfiguration, so
                        // two reads give two distinct objects.
                        return new DBFO_ApplicationConfiguration();
                    }
                }
        #endregion //membros de PoolableObjectBase

            #region propriedades de acesso

        #region FOIdApplicationConfiguration
        /// <summary>
        /// [PK] Identificado único chave primaria único da tabela DBFO_ApplicationConfigurationStub
        /// Auto incremento da sequência na DBFO_ApplicationConfigurationStub.
        /// </summary>
            public int IdApplicationConfiguration
            {
                    // Getter only: inside this class the key is written just by ListEntity,
                    // GetEntity and SetDbNull, each through foIdApplicationConfiguration.
                    get
                    {
                        // The stored value is an object that may be DBNull after SetDbNull, so it
                        // goes through ObjectConverter.ToInt32 rather than a cast; use IsDbNull to
                        // tell a null key from whatever number the converter yields.
                        return ObjectConverter.ToInt32(this.foIdApplicationConfiguration.Value);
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
                        // Writing another id drops localIdApplication, so GetFK_IdApplication
                        // loads the application of the new id.
                        this.foIdApplication.Value=value;
                        // The value is stored first, so a dropped cache reloads with the new id.
                        // Example: with the cached application's IdApplication at 5, writing 5
                        // keeps the cache and writing 7 clears it; with no cache there is nothing
                        // to compare.
                        if (localIdApplication != null && localIdApplication.IdApplication != value) localIdApplication = null;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FOItemName
        /// <summary>
        /// Nome do item de configuração
        /// </summary>
            public string ItemName
            {
                    get
                    {
                        return ObjectConverter.ToString(this.foItemName.Value);
                    }
                    set
                    {
                        // Stores the string as given, null included; a stored null is not DBNull,
                        // so IsDbNull(FieldNames.ItemName) stays false for it.
                        this.foItemName.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FOItemValue
        /// <summary>
        /// Valor do item de configuração no formato string
        /// </summary>
            public string ItemValue
            {
                    get
                    {
                        return ObjectConverter.ToString(this.foItemValue.Value);
                    }
                    set
                    {
                        this.foItemValue.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FOItemBinary
        /// <summary>
        /// Valor do item de configuração no formato binário
        /// </summary>
            public byte[] ItemBinary
            {
                    get
                    {
                        // What the getter returns is decided by ObjectConverter.ToByteArray from
                        // the stored object.
                        return ObjectConverter.ToByteArray(this.foItemBinary.Value);
                    }
                    set
                    {
                        this.foItemBinary.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso

        #region FOIsEncripted
        /// <summary>
        /// Indica se o item está criptografado
        /// </summary>
            public Boolean IsEncripted
            {
                    get
                    {
                        // Only a flag kept beside ItemValue and ItemBinary; nothing in this class
                        // encrypts or decrypts the values.
                        return ObjectConverter.ToBoolean(this.foIsEncripted.Value);
                    }
                    set
                    {
                        this.foIsEncripted.Value=value;
                    }
            }
            
        #endregion //propriedades de acesso
        #endregion //propriedades de acesso

        #region " Metodos de acesso a FK"


        public override string TableName
        {
            // Overrides the base TableName with FO_ApplicationConfiguration, without the DB prefix
            // the class name carries, matching the FO_Application name given on the
            // foIdApplication field.
            get { return "FO_ApplicationConfiguration"; }
        }

                #region GetFK_IdApplication
                /// <summary>
                /// Retorna a entity relacionada 
                /// </summary>
                /// <returns>Entidade DBFO_Application</returns>
                public virtual DBFO_Application GetFK_IdApplication()
                {
                // On the first call, or after the cache was cleared, loads the application for the
                // current IdApplication and keeps it; if GetEntity returns null nothing is cached
                // and the next call queries again.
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
                        // Cache first, then the id: the IdApplication setter then finds the cached
                        // id equal to the new value and keeps the cache.
                        this.localIdApplication = paramIdApplication;
                        // A null argument throws NullReferenceException here, after the line above
                        // has already set the cache to null.
                        this.IdApplication = paramIdApplication.IdApplication;
                }
                #endregion

        #endregion //Metodos de acesso a FK

        #region membros da interface IModelBase

                /// <summary>
                /// o validador da model atual
                /// </summary>
                protected override ValidationModelBase Validator
                {
                        get {
                                // Builds a new validator on every access; it sits in the
                                // Zenveza.Base.Dal.dbo.Validator namespace, hence the full
                                // qualification.
                                return new Zenveza.Base.Dal.dbo.Validator.DBFO_ApplicationConfigurationValidator();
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
                        // Each case tests only for DBNull, so a field holding a C# null is
                        // reported as not DBNull.
                        switch (fieldName)
                        {
                                    
                            case FieldNames.IdApplicationConfiguration:
                                return this.foIdApplicationConfiguration.Value is DBNull;
                            case FieldNames.IdApplication:
                                return this.foIdApplication.Value is DBNull;
                            case FieldNames.ItemName:
                                return this.foItemName.Value is DBNull;
                            case FieldNames.ItemValue:
                                return this.foItemValue.Value is DBNull;
                            case FieldNames.ItemBinary:
                                return this.foItemBinary.Value is DBNull;
                            case FieldNames.IsEncripted:
                                return this.foIsEncripted.Value is DBNull;
                        // Only a value outside the six FieldNames members reaches here, such as
                        // (FieldNames)6, and it throws InvalidDataException instead of answering
                        // false.
                        default:
                            throw new System.IO.InvalidDataException();
                        }
                    }
        

                /// <summary>
                /// Método que seta a propriedade em questão como DBNULL
                /// </summary>
                /// <param name="fieldName">Nome do campo setado como DBNULL</param>
                public void SetDbNull(FieldNames fieldName)
                {
                        // Unlike IsDbNull there is no default branch, so a value outside
                        // FieldNames, such as (FieldNames)6, is ignored without error.
                        switch (fieldName)
                        {
                                    
                            case FieldNames.IdApplicationConfiguration:
                                // Example: after SetDbNull(FieldNames.IdApplicationConfiguration),
                                // IsDbNull with the same member returns true, while the
                                // IdApplicationConfiguration property returns whatever
                                // ObjectConverter.ToInt32 makes of DBNull.
                                this.foIdApplicationConfiguration.Value = DBNull.Value;
                                break;
                            case FieldNames.IdApplication:
                                // Writes the field, not the IdApplication property, so
                                // localIdApplication is kept and GetFK_IdApplication still returns
                                // the cached application.
                                this.foIdApplication.Value = DBNull.Value;
                                break;
                            case FieldNames.ItemName:
                                this.foItemName.Value = DBNull.Value;
                                break;
                            case FieldNames.ItemValue:
                                this.foItemValue.Value = DBNull.Value;
                                break;
                            case FieldNames.ItemBinary:
                                this.foItemBinary.Value = DBNull.Value;
                                break;
                            case FieldNames.IsEncripted:
                                this.foIsEncripted.Value = DBNull.Value;
                                break;
                        }
                }
        #endregion

            #region " Criadores de Entidades "
            /// <summary>
            /// Nova linha do tipo DBFO_ApplicationConfigurationStub
            /// <returns>DBFO_ApplicationConfiguration</returns>
            /// </summary>
            public static new DBFO_ApplicationConfiguration NewRow
            {
                get
                {
                // Static and marked new, so it hides any NewRow on the base; each read returns a
                // new DBFO_ApplicationConfiguration without needing an instance.
                return new DBFO_ApplicationConfiguration();
                }
            }

            #region ListEntity
            /// <summary>
            /// Obtém as entidades do tipo DBFO_ApplicationConfigurationStub existentes no banco de dados.
            /// </summary>
            internal new static IEnumerable<DBFO_ApplicationConfiguration> ListEntity(object foIdApplicationConfiguration,object foIdApplication,object foItemName,object foItemValue,object foItemBinary,object foIsEncripted)
            {
            // Template entity: each argument becomes the raw value of its column, so callers may
            // pass DBNull or any object without conversion.
            DBFO_ApplicationConfiguration _entity = new DBFO_ApplicationConfiguration();
                // Allowed because DBFO_ApplicationConfiguration derives from this stub, which
                // makes its protected fields reachable from this static member.
                _entity.foIdApplicationConfiguration.Value = foIdApplicationConfiguration;
                _entity.foIdApplication.Value = foIdApplication;
                _entity.foItemName.Value = foItemName;
                _entity.foItemValue.Value = foItemValue;
                _entity.foItemBinary.Value = foItemBinary;
                _entity.foIsEncripted.Value = foIsEncripted;

                // Hands every template field to GetEntityInstancesList, whereas
                // ListEntityIdApplication hands only foIdApplication; Cast is lazy and throws
                // InvalidCastException while enumerating if an item is not a
                // DBFO_ApplicationConfiguration.
                return _entity.GetEntityInstancesList(_entity.Fields.ToArray()).Cast<DBFO_ApplicationConfiguration>();
            }


            internal static new IEnumerable<DBFO_ApplicationConfiguration> ListEntity()
            {
                // Uses the overload with no field arguments on a blank entity.
                return new DBFO_ApplicationConfiguration().GetEntityInstancesList().Cast<DBFO_ApplicationConfiguration>();
            }
            #endregion

            #region GetEntity
            /// <summary>
            /// Obtém a entidade a partir da chave primária
            /// </summary>
            /// <returns>DBFO_ApplicationConfiguration</returns>
            internal static new DBFO_ApplicationConfiguration GetEntity(int foIdApplicationConfiguration)
            {
                DBFO_ApplicationConfiguration _target = new DBFO_ApplicationConfiguration();
                // Only the key is set on the target before GetEntityInstance is asked for its
                // Ruid.
                _target.foIdApplicationConfiguration.Value = foIdApplicationConfiguration;
                // The as cast turns any result that is not a DBFO_ApplicationConfiguration, null
                // included, into null.
                return _target.GetEntityInstance(_target.Ruid) as DBFO_ApplicationConfiguration;
            }
            #endregion
            #endregion
        #region " Listadores FK "

            public static new IEnumerable<DBFO_ApplicationConfiguration> ListEntityIdApplication(DBFO_Application foIdApplication)
            {
                DBFO_ApplicationConfiguration _entity = new DBFO_ApplicationConfiguration();
                // A null application throws NullReferenceException here; only its IdApplication
                // number is copied into the template.
                _entity.foIdApplication.Value = foIdApplication.IdApplication;
                // Passes just foIdApplication, so the other template fields are not handed over.
                return _entity.GetEntityInstancesList(_entity.foIdApplication).Cast<DBFO_ApplicationConfiguration>();
            }

        #endregion //Listadores FK

        /// <summary>
        /// IsDbNull and SetDbNull switch over these members, which run from
        /// IdApplicationConfiguration = 0 to IsEncripted = 5; a new column needs a case in both, or
        /// IsDbNull throws for it and SetDbNull skips it.
        /// </summary>
        public enum FieldNames
        {
            IdApplicationConfiguration,
            IdApplication,
            ItemName,
            ItemValue,
            ItemBinary,
            IsEncripted
        }
    }
}
