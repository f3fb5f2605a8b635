/*
 * Maps the FO_ApplicationDependency table onto an object whose column values live in three DbField
 * instances, read and written through typed properties that convert with ObjectConverter. The
 * static ListEntity, GetEntity and ListEntityIdApplication methods share one pattern: create a
 * blank DBFO_ApplicationDependency, put the wanted values into its fields, pass those fields (or
 * its Ruid) to the inherited GetEntityInstancesList or GetEntityInstance, and cast the results to
 * the concrete type. The application row behind IdApplication is loaded on first request and kept
 * in localIdApplication.
 */
using Zenveza.Global.Data.Db;
using Zenveza.Global.Data;
using System;
using Zenveza.Global.Common;
using Zenveza.Global.Exceptions;
using System.Collections.Generic;
using Zenveza.Base.Dal.dbo;
using System.Linq;

namespace Zenveza.Base.Dal.dbo.Stub
{
  public abstract class DBFO_ApplicationDependencyStub : dboSchema
  {
    protected DBFO_ApplicationDependencyStub()
      : base()
    {
    }
    /// <summary>
    /// The bool only separates this overload from the parameterless one; IdApplicationDependency is
    /// not set here, so it keeps whatever value its DbField starts with.
    /// </summary>
    protected DBFO_ApplicationDependencyStub(
      bool ignorethis
      , string foDependencyName
      , int foIdApplication
    )
    {
      this.foDependencyName.Value = foDependencyName;
      this.foIdApplication.Value = foIdApplication;
    }
    public enum FieldNames
    {
      IdApplicationDependency,
      IdApplication,
      DependencyName
    }
    #region EntityInstance

    /// <summary>
    /// Returns a new concrete DBFO_ApplicationDependency, not the abstract stub.
    /// </summary>
    public override DbConnector CleanEntity { get { return new DBFO_ApplicationDependency(); } }

    #endregion

    #region Fields


    /// <summary>
    /// The IdApplicationDependency property has no setter; inside this class this field is assigned
    /// only by ListEntity, GetEntity and SetDbNull.
    /// </summary>
    protected readonly DbField foIdApplicationDependency = new DbField(
      "IdApplicationDependency"
      , System.Data.DbType.Int32
      , true
      , true
      , false
      , false
      , false
      , "");

    protected readonly DbField foIdApplication = new DbField(
      "IdApplication"
      , System.Data.DbType.Int32
      , false
      , false
      , true
      , true
      , true
      , "FO_Application");

    protected readonly DbField foDependencyName = new DbField(
      "DependencyName"
      , System.Data.DbType.String
      , false
      , false
      , true
      , true
      , false
      , "");

    /// <summary>
    /// Cache for GetFK_IdApplication; stays null until the first lookup or a SetFK_IdApplication
    /// call.
    /// </summary>
    protected DBFO_Application localIdApplication;

    #endregion

    #region Properties

    //
    // IdApplicationDependency
    //
    public int IdApplicationDependency { get { return ObjectConverter.ToInt32(foIdApplicationDependency.Value); } }
    //
    // IdApplication
    //
    public int IdApplication
    {
      get { return ObjectConverter.ToInt32(foIdApplication.Value); }
      set { foIdApplication.Value = value; }
    }
    //
    // DependencyName
    //
    public string DependencyName
    {
      get { return ObjectConverter.ToString(foDependencyName.Value); }
      set { foDependencyName.Value = value; }
    }
    #endregion

    #region Schema

    public override string TableName { get { return "FO_ApplicationDependency"; } }
    #endregion

    #region Methods
    /// <summary>
    /// Loads the application row for IdApplication on the first call and returns the cached row
    /// afterwards without re-reading IdApplication; if the lookup yields null nothing is cached, so
    /// the next call queries again.
    /// </summary>
    public virtual DBFO_Application GetFK_IdApplication()
    {
      return localIdApplication ?? (localIdApplication = DBFO_ApplicationStub.GetEntity(this.IdApplication));
    }
    /// <summary>
    /// Keeps the cache and the IdApplication column in step; a null argument clears the cache and
    /// then throws when its IdApplication is read, leaving the column unchanged.
    /// </summary>
    public virtual void SetFK_IdApplication(DBFO_Application paramIdApplication)
    {
      localIdApplication = paramIdApplication;
      this.IdApplication = paramIdApplication.IdApplication;
    }
    #region SetNulls

    /// <summary>
    /// Tests the raw stored object against System.DBNull; a plain C# null in a field is not DBNull,
    /// so it reports false.
    /// </summary>
    public bool IsDbNull (DBFO_ApplicationDependencyStub.FieldNames fieldName)
    {
      switch (fieldName)
      {
        case DBFO_ApplicationDependencyStub.FieldNames.IdApplicationDependency : return foIdApplicationDependency.Value is System.DBNull;
        case DBFO_ApplicationDependencyStub.FieldNames.IdApplication : return foIdApplication.Value is System.DBNull;
        case DBFO_ApplicationDependencyStub.FieldNames.DependencyName : return foDependencyName.Value is System.DBNull;
        // Reached only for an integer cast to FieldNames that matches no member, e.g.
        // (FieldNames)3.
        default: throw new System.IO.InvalidDataException();
      }
    }
    /// <summary>
    /// Unlike IsDbNull, an undefined FieldNames value falls through the switch and changes nothing.
    /// </summary>
    public void SetDbNull (DBFO_ApplicationDependencyStub.FieldNames fieldName)
    {
      switch (fieldName)
      {
        case DBFO_ApplicationDependencyStub.FieldNames.IdApplicationDependency : foIdApplicationDependency.Value = System.DBNull.Value; break;
        case DBFO_ApplicationDependencyStub.FieldNames.IdApplication : foIdApplication.Value = System.DBNull.Value; break;
        case DBFO_ApplicationDependencyStub.FieldNames.DependencyName : foDependencyName.Value = System.DBNull.Value; break;
      }
    }
    #endregion

    #region NewRow

    public static DBFO_ApplicationDependency NewRow { get { return new DBFO_ApplicationDependency(); } }

    #endregion

    #region ListEntity

    /// <summary>
    /// Every argument, including the key, is written into a probe entity; arguments are objects, so
    /// DBNull or any boxed value can be given per column.
    /// </summary>
    internal static IEnumerable<DBFO_ApplicationDependency> ListEntity( 
      object foIdApplicationDependency 
      , object foIdApplication 
      , object foDependencyName 
    )
    {
      DBFO_ApplicationDependency entity = new DBFO_ApplicationDependency();
      entity.foIdApplicationDependency.Value = foIdApplicationDependency;
      entity.foIdApplication.Value = foIdApplication;
      entity.foDependencyName.Value = foDependencyName;
      // Hands entity.Fields to the lookup; Cast is deferred, so an element of another type fails
      // only when the result is enumerated.
      return entity.GetEntityInstancesList(entity.Fields.ToArray()).Cast<DBFO_ApplicationDependency>();
    }

    internal static IEnumerable<DBFO_ApplicationDependency> ListEntity( )
    {
      DBFO_ApplicationDependency entity = new DBFO_ApplicationDependency();
      // Passes an empty DbField array instead of the probe entity's fields.
      return entity.GetEntityInstancesList(new DbField[0]).Cast<DBFO_ApplicationDependency>();
    }
    #endregion

    #region GetEntity

    /// <summary>
    /// Puts the key into a blank entity and loads by that entity's Ruid; the as cast returns null
    /// if the loaded instance is not a DBFO_ApplicationDependency.
    /// </summary>
    internal static DBFO_ApplicationDependency GetEntity( int foIdApplicationDependency )
    {
      DBFO_ApplicationDependency entity = new DBFO_ApplicationDependency();
      entity.foIdApplicationDependency.Value = foIdApplicationDependency;
      entity = entity.GetEntityInstance(entity.Ruid) as DBFO_ApplicationDependency;
      return entity;
    }
    #endregion

    #region ListEntityIdApplication

    /// <summary>
    /// Only foIdApplication is passed to GetEntityInstancesList; a null foIdApplication throws
    /// before any lookup.
    /// </summary>
    public static IEnumerable<DBFO_ApplicationDependency> ListEntityIdApplication(DBFO_Application foIdApplication)
    {
      DBFO_ApplicationDependency entity = new DBFO_ApplicationDependency();
      entity.foIdApplication.Value = foIdApplication.IdApplication;
      return entity.GetEntityInstancesList(new DbField[] { entity.foIdApplication }).Cast<DBFO_ApplicationDependency>();
    }
    #endregion

    #region Validator

    /// <summary>
    /// A new validator object is created on every access.
    /// </summary>
    protected override Global.Business.ValidationModelBase Validator { get { return new Zenveza.Base.Dal.dbo.Validator.DBFO_ApplicationDependencyValidator(); } }
    #endregion

    #endregion
  }
}
