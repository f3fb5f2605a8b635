using System;
using Zenveza.Forge.Common;
using Zenveza.Forge.Import.SqlServer.Queries;
using Zenveza.Global.Common;

namespace Zenveza.Forge.DataSource.DB
{
    /// <summary>
    /// A table or view of the database, named "DB" + its name in the namespace of its schema. It
    /// adds itself to the classes of its project.
    /// </summary>
    [Serializable]
    public class FODataSourceDBClass : FODataSourceClass
    {
        private readonly int tableId;
        private readonly string tableName;
        private readonly TableTypes tableType;
        private readonly FODataSourcePropertyCollection externalReferences = new FODataSourcePropertyCollection();

        public FODataSourceDBClass(FODataSourceDBProject parent, VwForgeTablesStub tableStructure, TableTypes tableType)
            : base(parent, "DB" + tableStructure.ObjectName, tableStructure.SchemaName, new FOClassCollection(), new FOFieldCollection(), new FOConstructorCollection(), new FODataSourcePropertyCollection(), new FOMethodCollection())
        {
            this.tableId = tableStructure.TableId;
            this.tableName = tableStructure.ObjectName;
            this.tableType = tableType;
        }

        /// <summary>
        /// The project Id and the table id, e.g. "Solution:Db:1205579333".
        /// </summary>
        public override string Id
        {
            get { return Parent.Id + ":" + tableId; }
        }

        /// <summary>
        /// The foreign-key columns of the project's tables that refer to this table.
        /// </summary>
        public FODataSourcePropertyCollection ExternalReferences
        {
            get { return externalReferences; }
        }

        public override FONodeCollection ChildNodes
        {
            get { return this.Properties; }
        }

        /// <summary>
        /// Adds to ExternalReferences the foreign-key columns of the project's tables that refer to
        /// this table and are not there yet.
        /// </summary>
        /// <returns>The number of references added.</returns>
        public int Consolidate()
        {
            int added = 0;

            foreach (FOClass dbClass in this.ParentProject.Classes)
            {
                foreach (FOProperty property in dbClass.Properties)
                {
                    FODataSourceDBProperty column = property as FODataSourceDBProperty;

                    if (column != null && column.IsForeignKey && column.PrimaryKeyTable == this.tableName && this.ExternalReferences[column.Id] == null)
                    {
                        this.ExternalReferences.Add(column);
                        added++;
                    }
                }
            }

            return added;
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            string xml = "<Class Type=\"DB\">";
            xml += base.ToXml();
            xml += "<TableName>" + this.tableName + "</TableName>";
            xml += "<TableType>" + this.tableType + "</TableType>";
            xml += "<ExternalReferences>" + this.ExternalReferences.ToXml() + "</ExternalReferences>";
            return xml + "</Class>";
        }

        public override void RemoveNode(FONode foNode)
        {
            if (foNode is FODataSourceDBProperty) this.Properties.Remove(foNode);
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }
    }
}
