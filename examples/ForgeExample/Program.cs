// A small program over the Forge: it points the Forge at the database of the "ForgeDb" connection
// string (App.config: the PostgreSQL stand-in of stubs/SqlServer), reads the tables of its schema
// dbo and forges the business classes of one table into a folder:
//   MONO_IOMAP=all mono ForgeExample.exe [table] [folder]      (defaults: FO_Country Forged)
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Zenveza.Forge.Business;
using Zenveza.Forge.Common;
using Zenveza.Forge.DataSource.DB;
using Zenveza.Forge.Import.SqlServer.Queries;

namespace Zenveza.Forge.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string table = args.Length > 0 ? args[0] : "FO_Country";
            string folder = Path.GetFullPath(args.Length > 1 ? args[1] : "Forged");

            FOSolution solution = new FOSolution("Example") { PublishPath = folder };
            FODataSourceDBProject database = new FODataSourceDBProject(solution, "Db", ConfigurationManager.ConnectionStrings["ForgeDb"].ConnectionString);
            FODataSourceDBProject.CreateColumnsFromDb(database, TableTypes.UserTable, VwForgeTablesStub.ListEntity("dbo"));
            database.ConsolidateExternalReferences();
            Console.WriteLine(database.Classes.Count + " tables read");

            FODataSourceDBClass dbClass = database.DataSourceDBClasses.Cast<FODataSourceDBClass>().FirstOrDefault(c => c.Name == "DB" + table);
            if (dbClass == null)
            {
                Console.Error.WriteLine("No table " + table + " in schema dbo");
                return 1;
            }

            FOBusinessProject business = new FOBusinessProject(solution, "Business", "Example.Business");
            FOBusinessClass businessClass = new FOBusinessClass(business, table, "", new FOClassDeclarativeType(AccessModifierAttribute.Public, InheritanceModifierAttribute.None));
            businessClass.MapFromDataSource(dbClass);
            Console.Write(businessClass.ForgeNode());
            return 0;
        }
    }
}
