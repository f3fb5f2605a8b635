using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
namespace Zenveza.Global.Data.Db
{
    #region --- Database Field ---
    /// <summary>
    /// A table column that tracks its current and previous value and whether it has changed since
    /// the last commit.
    /// </summary>
    [Serializable()]
    public class DbField : Field
    {
        #region --- Local Variables ---
        object _originalFieldValue = null;
        object _fieldValue = null;
        readonly DbType _dataType;
        bool _hasChanged = false;
        readonly String _fieldName;
        readonly Boolean _isChangeable;
        readonly Boolean _isInsertable;
        readonly Boolean _isForeignKey;
        readonly Boolean _isPrimaryKey;
        readonly Boolean _isIdentity;
        readonly String primaryKeyTable;
        readonly String _unaliasedName;
        #endregion

        /// <summary>
        /// Gets whether the field is identity.
        /// </summary>
        public Boolean IsIdentity { get { return _isIdentity; } }
        /// <summary>
        /// Gets whether the field is primary key.
        /// </summary>
        public Boolean IsPrimaryKey { get { return _isPrimaryKey; } }
        /// <summary>
        /// Gets whether the field is foreign key.
        /// </summary>
        public Boolean IsForeignKey { get { return _isForeignKey; } }

        /// <summary>
        /// Gets the name of the table where this foreign key is primary key.
        /// </summary>
        public string PrimaryKeyTable { get { return primaryKeyTable; } }

        #region --- Constructors ---
        /// <summary>
        /// Initializes a instance of DbField class.
        /// </summary>
        /// <param name="FieldName">The field name.</param>
        /// <param name="DataType">The field type.</param>
        /// <param name="IsPrimaryKey">Determines if the field is primary key.</param>
        /// <param name="IsIdentity">Determines if the field is identity.</param>
        /// <param name="IsChangeable">Determines if the field value can be updated.</param>
        /// <param name="IsInsertable">Determines if the field value can be set on insertion.</param>
        /// <param name="IsForeignKey">Determines if the field is a foreign key.</param>
        /// <param name="PrimaryKeyTable">Table name in the other end of relation if foreign key else null.</param>
        public DbField(String FieldName, DbType DataType, Boolean IsPrimaryKey, Boolean IsIdentity, Boolean IsChangeable, Boolean IsInsertable, Boolean IsForeignKey, String PrimaryKeyTable)
            : this(FieldName, DataType, IsPrimaryKey, IsIdentity, IsChangeable, IsInsertable, IsForeignKey, PrimaryKeyTable, FieldName)
        {
        }
        /// <summary>
        /// Initializes a instance of DbField class.
        /// </summary>
        /// <param name="FieldName">The field name.</param>
        /// <param name="DataType">The field type.</param>
        /// <param name="IsPrimaryKey">Determines if the field is primary key.</param>
        /// <param name="IsIdentity">Determines if the field is identity.</param>
        /// 
        /// <param name="IsChangeable">Determines if the field value can be updated.</param>
        /// <param name="IsInsertable">Determines if the field value can be set on insertion.
        /// </param>
        /// <param name="IsForeignKey">Determines if the field is a foreign key.</param>
        /// <param name="PrimaryKeyTable">Table name in the other end of relation if foreign key else null.</param>
        /// <param name="UnaliasedName">The field unaliased name</param>
        public DbField(String FieldName, DbType DataType, Boolean IsPrimaryKey, Boolean IsIdentity, Boolean IsChangeable, Boolean IsInsertable, Boolean IsForeignKey, String PrimaryKeyTable, String UnaliasedName)
        {
            // The unaliased name is stored as given; the shorter constructor passes the field name
            // for it.
            _fieldName = FieldName;
            _dataType = DataType;
            type = GetInternalType(DataType);
            _isChangeable = IsChangeable;
            _isInsertable = IsInsertable;
            _isForeignKey = IsForeignKey;
            primaryKeyTable = PrimaryKeyTable;
            _unaliasedName = UnaliasedName;
            _isPrimaryKey = IsPrimaryKey;
            _isIdentity = IsIdentity;
        }
        /// <summary>
        /// Mapps the <see cref="System.Data.DbType"/> type to <see cref="PrimitiveTypes"/> type.
        /// </summary>
        /// <param name="DataType">The <see cref="System.Data.DbType"/> type we want to map.</param>
        /// <returns>A <see cref="PrimitiveTypes"/> type where this <see cref="System.Data.DbType"/> type was mapped.</returns>
        private static PrimitiveTypes GetInternalType(DbType DataType)
        {
            // Several database types fold into one internal type, for example Int16 and Int32 map
            // to Int, while Int64, UInt32 and UInt64 map to Long; unlisted types fall back to Object.
            switch (DataType)
            {
                case DbType.AnsiString:
                    return PrimitiveTypes.String;
                case DbType.AnsiStringFixedLength:
                    return PrimitiveTypes.String;
                case DbType.Binary:
                    return PrimitiveTypes.ByteArray;
                case DbType.Boolean:
                    return PrimitiveTypes.Boolean;
                case DbType.Byte:
                    return PrimitiveTypes.Object;
                case DbType.Currency:
                    return PrimitiveTypes.Double;
                case DbType.Date:
                    return PrimitiveTypes.DateTime;
                case DbType.DateTime:
                    return PrimitiveTypes.DateTime;
                case DbType.DateTime2:
                    return PrimitiveTypes.DateTime;
                case DbType.DateTimeOffset:
                    return PrimitiveTypes.DateTime;
                case DbType.Decimal:
                    return PrimitiveTypes.Float;
                case DbType.Double:
                    return PrimitiveTypes.Double;
                case DbType.Guid:
                    return PrimitiveTypes.Guid;
                case DbType.Int16:
                    return PrimitiveTypes.Int;
                case DbType.Int32:
                    return PrimitiveTypes.Int;
                case DbType.Int64:
                    return PrimitiveTypes.Long;
                case DbType.Object:
                    return PrimitiveTypes.Object;
                case DbType.SByte:
                    return PrimitiveTypes.Object;
                case DbType.Single:
                    return PrimitiveTypes.Object;
                case DbType.String:
                    return PrimitiveTypes.String;
                case DbType.StringFixedLength:
                    return PrimitiveTypes.String;
                case DbType.Time:
                    return PrimitiveTypes.DateTime;
                case DbType.UInt16:
                    return PrimitiveTypes.Int;
                case DbType.UInt32:
                    return PrimitiveTypes.Long;
                case DbType.UInt64:
                    return PrimitiveTypes.Long;
                case DbType.VarNumeric:
                    return PrimitiveTypes.Int;
                case DbType.Xml:
                    return PrimitiveTypes.String;
                default:
                    return PrimitiveTypes.Object;
            }
        }
        #endregion

        #region --- Properties ---
        /// <summary>
        /// Returns a copy of this instance not containing any data of a row.
        /// </summary>
        public DbField ShallowClone
        {
            get
            {
                // Copies only the column definition; the value and change state start empty.
                return new DbField(_fieldName, _dataType, _isPrimaryKey, this.IsIdentity, _isChangeable, _isInsertable, _isForeignKey, primaryKeyTable, this.UnaliasedName);
            }
        }

        /// <summary>
        /// Returns or sets the value held in thes field.
        /// </summary>
        public override object Value
        {
            get
            {
                // When the type check fails, the default value is returned instead of the stored
                // one.
                return this.ValidateType ? _fieldValue : this.DefaultValue;
            }
            set
            {
                bool unchanged = false;
                // Byte arrays with different contents always count as changed. Otherwise the value
                // counts as unchanged when the old value is set and not DBNull, or when the new
                // one is null or DBNull, and the comparison allows it.
                if (!(_fieldValue is byte[] && value is byte[] && !((byte[])_fieldValue).SequenceEqual((byte[])value)))
                    if ((_fieldValue != null && _fieldValue != DBNull.Value) || value == null || value == DBNull.Value)
                        unchanged = (_fieldValue == null || value == null || _fieldValue is byte[] || value is byte[] || _fieldValue.Equals(value)) && (_fieldValue == null || (value != null && value != DBNull.Value));
                // On the first change since the last commit, the previous value is kept as the
                // original so ResetChanges can restore it.
                if (!unchanged)
                {
                    if (!HasChanged) _originalFieldValue = _fieldValue;
                    HasChanged = true;
                }
                // Assigning DBNull always marks the field changed, even when the value was already
                // DBNull.
                if (value == DBNull.Value)
                    HasChanged = true;
                _fieldValue = value;
            }
        }
        /// <summary>
        /// Gets the dbtype of the field.
        /// </summary>
        public DbType DataType
        {
            get
            {
                return _dataType;
            }
        }
        /// <summary>
        /// Gets the name of the field.
        /// </summary>
        public override String Name
        {
            get
            {
                return _fieldName;
            }
        }

        /// <summary>
        /// Determines if the field's value has changed.
        /// </summary>
        public bool HasChanged
        {
            get
            {
                return _hasChanged;
            }
            set
            {
                _hasChanged = value;
            }
        }
        /// <summary>
        /// Determines if the field can be set on insert queries.
        /// </summary>
        public bool IsInsertable
        {
            get
            {
                return _isInsertable;
            }
        }

        /// <summary>
        /// Determines if the field's value can be updated.
        /// </summary>
        public bool IsChangeable
        {
            get
            {
                return _isChangeable;
            }
        }
        protected override object _internalValue
        {
            get
            {
                return _fieldValue;
            }
        }
        /// <summary>
        /// Gets or sets a raw internal value of the field.
        /// </summary>
        public object InternalValue
        {
            // Reads and writes the raw value without touching the change flag or the original
            // value.
            get
            {
                return _fieldValue;
            }
            set
            {
                _fieldValue = value;
            }
        }

        /// <summary>
        /// Gets the unaliassed name of the fields.
        /// </summary>
        public string UnaliasedName
        {
            get
            {
                return _unaliasedName;
            }
        }
        #endregion

        #region --- Methods ---
        /// <summary>
        /// Returns a stringified representation of the instance of this class.
        /// </summary>
        /// <returns>A string representing the instance of this class.</returns>
        public override String ToString()
        {
            String str = "";
            str = str + _fieldName + " - " + type + " - ";
            str = str + (_hasChanged ? "Changed" : "Unchanged");
            str = str + " - " + _internalValue + (_originalFieldValue != null ? " - (" + _originalFieldValue + ")" : string.Empty);
            return str;
        }
        /// <summary>
        /// Resets the HasChanged property, so the current value is assigned to the
        /// original value.
        /// </summary>
        public virtual void ResetChanges()
        {
            // Restores the value held before the first recorded change; an unchanged field keeps
            // its value.
            if (_hasChanged) _fieldValue = _originalFieldValue;
            _hasChanged = false;
            _originalFieldValue = null;
        }
        /// <summary>
        /// Resets the HasChanged property so the current value if force to the original value. Thus it turns HasChanged = false;
        /// </summary>
        internal void CommitChanges()
        {
            // Accepts the current value as the new baseline by dropping the original.
            _hasChanged = false;
            _originalFieldValue = null;
        }

        /// <summary>
        /// Copies the value and change flag from another field, but not its original value.
        /// </summary>
        internal void LoadData(DbField dbField)
        {
            this.InternalValue = dbField.InternalValue;
            _hasChanged = dbField._hasChanged;
        }

        #endregion
    }
    #endregion

    #region --- Database Fields collection ---
    public class DbFieldCollection : FieldCollection
    {
        public int Add(DbField item)
        {
            return base.Add(item);
        }
        public void AddRange(params DbField[] items)
        {
            foreach (DbField item in items)
                this.Add(item);
        }

        public void Remove(DbField item)
        {
            base.Remove(item);
        }
        /// <summary>
        /// Gets the field Field that meets the field name criteria.
        /// </summary>
        /// <param name="fieldName">The field name to search.</param>
        /// <param name="parent">The DbConnector that contains this collection.</param>
        public DbField this[String fieldName,DbConnector parent]
        {
            get
            {
                // Matches by name ignoring case first; failing that, by table name plus field
                // name, for example a table named Orders with field Id matches "ordersid". The
                // fallback needs a parent.
                if (fieldName != null)
                    return List.Cast<DbField>().FirstOrDefault(item => item.Name.ToLower() == fieldName.ToLower()) ?? List.Cast<DbField>().FirstOrDefault(item =>parent.TableName.ToLower() + item.Name.ToLower() == fieldName.ToLower());
                return null;
            }
        }
        #region --- Implicit Operator ---
        /// <summary>
        /// Returns a new list, so changes to it do not affect the collection.
        /// </summary>
        public static implicit operator List<DbField>(DbFieldCollection instance)
        {
            return instance.Cast<DbField>().ToList();
        }
        public DbField[] ToArray()
        {
            return this.Cast<DbField>().ToArray();
        }
        #endregion
    }
    #endregion

}
