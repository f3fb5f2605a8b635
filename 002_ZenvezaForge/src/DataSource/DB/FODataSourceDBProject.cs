using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Zenveza.Forge.Common;
using Zenveza.Forge.Import;

using Zenveza.Forge.Import.SqlServer;

using Zenveza.Global.Common;
using Zenveza.Forge.Import.SqlServer.Queries;
using System.IO;

namespace Zenveza.Forge.DataSource.DB
{
    [Serializable]
    public class FODataSourceDBProject : FODataSourceProject
    {
        private string classConnectorCode = "";

        #region Constructors

        /// <summary>
        /// The project registers itself with the solution, so constructing one has that side effect
        /// on the parent.
        /// </summary>
        public FODataSourceDBProject(FOSolution parent, string name, string connectionString) :
            base(parent, name, name, FOProjectType.Library, new FODataSourceDBClassCollection())
        {
            this.ConnectionString = connectionString;
            this.Path = name;
            parent.DataSourceDBProjects.Add(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get or Set the code of this class access
        /// </summary>
        public string ClassConnectorCode
        {
            get { return classConnectorCode; }
            set { classConnectorCode = value; }
        }

        private string connectionString;

        /// <summary>
        /// Gets or sets the <c>connectionString</c> from the database source that was used to create the <c>DataSource</c>.
        /// </summary>
        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        private DatabaseEngineType dataBaseEngineType;

        /// <summary>
        /// Gets or sets the <c>Database Engine Type</c> from the database source that was used to create the <c>DataSource</c>.
        /// </summary>
        public DatabaseEngineType DatabaseEngineType
        {
            get { return dataBaseEngineType; }
            set { dataBaseEngineType = value; }
        }

        /// <summary>
        /// Get all child nodes
        /// </summary>
        /// <returns>
        /// A collection of child nodes.
        /// </returns>
        public override FONodeCollection ChildNodes
        {
            get { return this.Classes; }
        }

        /// <summary>
        /// Get a valid collection type for the "DataSourceDBClasses" node.
        /// </summary>
        public FODataSourceDBClassCollection DataSourceDBClasses
        {
            get { return base.Classes as FODataSourceDBClassCollection; }
        }

        /// <summary>
        /// Gets the folder of the project inside the solution's, named after <c>BaseNameSpace</c>.
        /// </summary>
        public override string Path
        {
            // The getter returns BaseNameSpace, so a value set here is stored in the base but is
            // not what this getter reads back.
            get { return this.BaseNameSpace; }
            set
            {
                base.Path = value;
            }
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Runs for all nodes. 
        /// </summary>
        public override string ForgeNode()
        {
            // This only creates the folder; the classes are forged as separate nodes and nothing
            // is reported.
            Directory.CreateDirectory(this.FullPath);

            return "";
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            string xml = "<Project Type=\"DB\">";
            xml += "<DatabaseEngineType>" + this.DatabaseEngineType + "</DatabaseEngineType>";
            xml += "<FullNameSpace>" + this.BaseNameSpace + "</FullNameSpace>";
            xml += base.ToXml();
            return xml + "</Project>";
        }
        
        /// <summary>
        /// Remove a child node
        /// </summary>
        public override void RemoveNode(FONode foNode)
        {
            if (foNode is FODataSourceDBClass) this.DataSourceDBClasses.Remove(foNode);
        }
                
        /// <summary>
        /// Consolidates the external references for all the classes in the project.
        /// </summary>
        /// <returns>Sum of all the consolidations</returns>
        public int ConsolidateExternalReferences()
        {
            // Each class merges its own references and this adds up the counts; an empty project
            // returns 0.
            return (from FODataSourceDBClass dbClass in this.Classes select dbClass.Consolidate()).Sum();
        }

        /// <summary>
        /// Creates a collection of <c>FODataSourceDBClass</c> with the columns from a list of Tables.
        /// </summary>
        /// <param name="superParent">The <c>FODataSourceDBProject</c> where the classes will be created</param>
        /// <param name="type">The expected <c>TableType</c> for this collection</param>
        /// <param name="tableStructures">Tables structure obtained from the server</param>
        public static void CreateColumnsFromDb(FODataSourceDBProject superParent, TableTypes type, params VwForgeTablesStub[] tableStructures)
        {
            
            foreach (VwForgeTablesStub tableStructure in tableStructures)
            {
                //Checks if this class exists.
                //Before adding it.
                if (superParent.Classes[superParent.Id + ":" + tableStructure.TableId] == null)
                {
                    // The class constructor registers the class with the project.
                    new FODataSourceDBClass(superParent, tableStructure, type);
                }

                if (superParent.Classes[superParent.Id + ":" + tableStructure.TableId].Properties[superParent.Id + ":" + tableStructure.TableId + ":" + tableStructure.ColumnId] == null)
                FODataSourceDBProperty.CreateFromTablesStub(
                        superParent.DataSourceDBClasses[superParent.Id + ":" + tableStructure.TableId], tableStructure);
            }
        }

        /// <summary>
        /// Validates the full node
        /// </summary>
        public override OperationResult ValidateNode()
        {
            return null;
        }

        #endregion 
    }
}
