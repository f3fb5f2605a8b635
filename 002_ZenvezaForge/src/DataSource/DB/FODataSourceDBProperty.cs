/*
 * Turns one column row of a table description into a property of its table class. The constructor
 * copies the row's flags into read-only fields and maps the SQL type to a .NET type through
 * ClassTypeOf. Through the FOProperty base constructor, the new property is added to the class's
 * Properties. The class reads IsForeignKey and PrimaryKeyTable in Consolidate to collect the
 * columns that refer to it.
 */
using System;
using Zenveza.Forge.Common;
using Zenveza.Forge.Import.SqlServer.Queries;
using Zenveza.Global.Common;

namespace Zenveza.Forge.DataSource.DB
{
    /// <summary>
    /// A column of a table or view; its type is the .NET type of the column's SQL type.
    /// </summary>
    [Serializable]
    public class FODataSourceDBProperty : FODataSourceProperty
    {
        /// <summary>
        /// These fields hold the values read from the column row when the property is built, and
        /// they are never changed afterwards.
        /// </summary>
        private readonly int columnId;
        private readonly string dataType;
        private readonly bool isNullable;
        private readonly bool isPrimaryKey;
        private readonly bool isIdentity;
        private readonly bool isForeignKey;
        private readonly string primaryKeyTable;

        /// <summary>
        /// The property is declared public with no inheritance modifier. Because the constructor is
        /// private, new columns have to go through CreateFromTablesStub.
        /// </summary>
        private FODataSourceDBProperty(FODataSourceDBClass parent, VwForgeTablesStub column)
            : base(parent, column.ColumnName, new FOPropertyDeclarativeType(AccessModifierAttribute.Public, InheritanceModifierAttribute.None), ClassTypeOf(column.DataType))
        {
            this.columnId = column.ColumnId;
            this.dataType = column.DataType;
            this.isNullable = column.IsNullable;
            this.isPrimaryKey = column.IsPrimaryKey;
            this.isIdentity = column.IsIdentity;
            this.isForeignKey = column.IsForeignKey;
            this.primaryKeyTable = column.PrimaryKeyTable;
        }

        /// <summary>
        /// Builds the property of one column row; it adds itself to the properties of the class.
        /// </summary>
        public static FODataSourceDBProperty CreateFromTablesStub(FODataSourceDBClass parent, VwForgeTablesStub column)
        {
            // When this returns, the property is already in parent.Properties, because the
            // FOProperty constructor adds it there.
            return new FODataSourceDBProperty(parent, column);
        }

        /// <summary>
        /// The class Id and the column id.
        /// </summary>
        public override string Id
        {
            // This Id uses the column id rather than the name. For example, column 3 of class
            // "Solution:Db:1205579333" becomes "Solution:Db:1205579333:3". Consolidate looks up
            // this Id in ExternalReferences so the same column is not added twice.
            get { return Parent.Id + ":" + columnId; }
        }

        /// <summary>
        /// This is true for every column, so the base ToXml writes IsDataBound as "true".
        /// </summary>
        public override bool IsDataBound
        {
            get { return true; }
        }

        internal bool IsIdentity
        {
            get { return isIdentity; }
        }

        /// <summary>
        /// Consolidate on the table class reads this, together with PrimaryKeyTable, to decide
        /// whether this column refers to that table.
        /// </summary>
        internal bool IsForeignKey
        {
            get { return isForeignKey; }
        }

        internal string PrimaryKeyTable
        {
            get { return primaryKeyTable; }
        }

        /// <summary>
        /// The .NET type of a SQL type; a type not listed is an object.
        /// </summary>
        private static FOClassType ClassTypeOf(string sqlType)
        {
            // The lookup ignores case: "NVarChar" becomes "nvarchar" and maps to String. A null
            // type becomes "", which falls to the default and maps to Object, as does any unlisted
            // type such as "sql_variant".
            switch ((sqlType ?? "").ToLower())
            {
                case "bigint": return FOClassType.CreateFromType(typeof(Int64), false);
                case "int": return FOClassType.CreateFromType(typeof(Int32), false);
                case "smallint": return FOClassType.CreateFromType(typeof(Int16), false);
                case "tinyint": return FOClassType.CreateFromType(typeof(Byte), false);
                case "bit": return FOClassType.CreateFromType(typeof(Boolean), false);
                case "decimal":
                case "numeric":
                case "money":
                case "smallmoney": return FOClassType.CreateFromType(typeof(Decimal), false);
                case "float": return FOClassType.CreateFromType(typeof(Double), false);
                case "real": return FOClassType.CreateFromType(typeof(Single), false);
                case "date":
                case "datetime":
                case "datetime2":
                case "smalldatetime": return FOClassType.CreateFromType(typeof(DateTime), false);
                case "datetimeoffset": return FOClassType.CreateFromType(typeof(DateTimeOffset), false);
                case "time": return FOClassType.CreateFromType(typeof(TimeSpan), false);
                case "uniqueidentifier": return FOClassType.CreateFromType(typeof(Guid), false);
                // These binary types are the only cases that pass true as the second argument to
                // CreateFromType.
                case "binary":
                case "varbinary":
                case "image":
                case "timestamp":
                case "rowversion": return FOClassType.CreateFromType(typeof(Byte), true);
                case "char":
                case "nchar":
                case "varchar":
                case "nvarchar":
                case "text":
                case "ntext":
                case "xml": return FOClassType.CreateFromType(typeof(String), false);
                default: return FOClassType.CreateFromType(typeof(Object), false);
            }
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            string xml = "<Property Type=\"DB\">";
            xml += base.ToXml();
            // DataType is written as read, before the case folding that ClassTypeOf applies.
            xml += "<DataType>" + this.dataType + "</DataType>";
            // Booleans are written in lower case, "true" or "false". A null PrimaryKeyTable is
            // written as an empty element.
            xml += "<IsNullable>" + this.isNullable.ToString().ToLower() + "</IsNullable>";
            xml += "<IsPrimaryKey>" + this.isPrimaryKey.ToString().ToLower() + "</IsPrimaryKey>";
            xml += "<IsIdentity>" + this.isIdentity.ToString().ToLower() + "</IsIdentity>";
            xml += "<IsForeignKey>" + this.IsForeignKey.ToString().ToLower() + "</IsForeignKey>";
            xml += "<PrimaryKeyTable>" + this.PrimaryKeyTable + "</PrimaryKeyTable>";
            return xml + "</Property>";
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }
    }
}
