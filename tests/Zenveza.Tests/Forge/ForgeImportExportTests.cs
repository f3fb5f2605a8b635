/*
 * Drives the Forge import and forge paths end to end: an assembly is loaded into a DLL data-source
 * project with its references, small assemblies are compiled on the fly to import from a separate
 * folder, an interface and a form are forged into files, and an XSLT template is run over a
 * solution's XML. Every test instance gets its own publish folder under the temp path, named from
 * a fresh Guid, and Dispose deletes it recursively. xUnit builds a new instance for each test and
 * disposes it afterwards, so forged and compiled files never carry over between tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Xunit;
using Zenveza.Forge.Common;
using Zenveza.Forge.DataSource.DLL;
using Zenveza.Forge.Export;
using Zenveza.Forge.Forms.Win;
using Zenveza.Forge.Import.Dll;
using Zenveza.Forge.Library;

namespace Zenveza.Tests.Forge
{
    /// <summary>
    /// Paths are forged with '\\' joins: run under MONO_IOMAP=all (test.sh sets it).
    /// </summary>
    public class ForgeImportExportTests : IDisposable
    {
        /// <summary>
        /// Shorthand for the declarative types below: public access with no inheritance modifier.
        /// </summary>
        private const AccessModifierAttribute Public = AccessModifierAttribute.Public;
        private const InheritanceModifierAttribute None = InheritanceModifierAttribute.None;

        /// <summary>
        /// Nothing creates this folder here. A test or a forge that writes to it must create it
        /// first, and Dispose checks Exists so that tests which never write have nothing to delete.
        /// </summary>
        private readonly string publishPath = Path.Combine(Path.GetTempPath(), "forge-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(publishPath)) Directory.Delete(publishPath, true);
        }

        /// <summary>
        /// Every model type in these tests comes from a CLR type through this call, with the same
        /// false second argument each time.
        /// </summary>
        private static FOClassType TypeOf(Type type)
        {
            return FOClassType.CreateFromType(type, false);
        }

        // F2: an assembly and its direct references (Zenveza.Global lies beside it); one of its
        // types wrapped as a data-source class, which the solution then finds by its full name.
        [Fact]
        public void ImportedAssemblyHoldsItsReferencesAndWrapsItsTypes()
        {
            var solution = new FOSolution("Import");
            var project = new FODataSourceDLLProject(solution, "Forge");
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Zenveza.Forge.dll");

            FOReference reference = AssemblyImporter.CreateFOReference(project, path);

            // The first entry is the imported assembly itself. The next assertion pins the whole
            // order: that assembly first, then exactly its direct references in the order
            // GetReferencedAssemblies reports them.
            var forge = reference.Assemblies[0].Assembly;
            Assert.Equal(new[] { "Zenveza.Forge" }.Concat(forge.GetReferencedAssemblies().Select(n => n.Name)),
                reference.Assemblies.Select(a => a.Assembly.GetName().Name));
            Assert.Contains("Zenveza.Global", reference.Assemblies.Select(a => a.Assembly.GetName().Name));

            Type nodeType = forge.GetType("Zenveza.Forge.Common.FINode");
            // Constructing the wrapper and the property registers them with the project and the
            // class. The lookups below find them there without any Add call.
            var node = new FODataSourceDLLClass(project, nodeType);
            var name = new FODataSourceDLLProperty(node, "Name", new FOPropertyDeclarativeType(Public, None), TypeOf(nodeType.GetProperty("Name").PropertyType));

            Assert.Same(node, project.Classes["Zenveza.Forge.Common.FINode"]);
            Assert.False(node.IsClass);
            // The array type name is the element's full name with "[]" appended.
            Assert.Equal("Zenveza.Forge.Common.FINode[]", node.ClassTypeArray.FullName);
            Assert.Same(node, solution.GetClassTypeByFullName("Zenveza.Forge.Common.FINode").ClassRef);
            Assert.Same(name, node.Properties.Cast<FOProperty>().Single());
        }

        // F2 from another folder: a reference that lies beside the imported assembly is found there.
        [Fact]
        public void ImportFindsAReferenceBesideTheAssembly()
        {
            Directory.CreateDirectory(publishPath);
            // ImportDerived references ImportBase by path, and both DLLs are written only to the
            // publish folder. The import must therefore find ImportBase beside ImportDerived,
            // because it is not in the test's base directory.
            string basePath = Compile("ImportBase", "public class Shape { }");
            string derivedPath = Compile("ImportDerived", "public class Square : Shape { }", basePath);

            FOReference reference = AssemblyImporter.CreateFOReference(new FODataSourceDLLProject(new FOSolution("Beside"), "Lib"), derivedPath);

            Assert.Contains("ImportBase", reference.Assemblies.Select(a => a.Assembly.GetName().Name));
        }

        private string Compile(string name, string code, params string[] references)
        {
            // The references go in as file paths, and the output DLL is written inside the publish
            // folder.
            var options = new System.CodeDom.Compiler.CompilerParameters(references, Path.Combine(publishPath, name + ".dll"));
            var results = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, code);
            // A compile error fails the test here, before any import is tried.
            Assert.False(results.Errors.HasErrors);
            return options.OutputAssembly;
        }

        private FOInterface NewShape()
        {
            // PublishPath sets where ForgeNode writes. Members attach to the interface as they are
            // constructed, so the later objects need no variables.
            var project = new FOLibraryProject(new FOSolution("Draw") { PublishPath = publishPath }, "Shapes", "Draw.Shapes");
            var shape = new FOInterface(project, "IShape", "");
            new FOProperty(shape, "Area", new FOPropertyDeclarativeType(Public, None), TypeOf(typeof(double)));
            var parameters = new FOParameterCollection();
            parameters.Add(new FOParameter("factor", TypeOf(typeof(int))));
            new FOMethod(shape, "Scale", new FOMethodDeclarativeType(Public, None), TypeOf(typeof(void)), parameters);
            return shape;
        }

        // F5: an interface forged through Interface.cs.xslt writes Name.cs with its members.
        [Fact]
        public void InterfaceForgesAFileDeclaringItsMembers()
        {
            // ForgeNode returns the path of the file it wrote, and the test reads the generated
            // code back from there.
            string code = File.ReadAllText(NewShape().ForgeNode());

            Assert.Contains("public interface IShape", code);
            // Types are written as full CLR names, so double appears as System.Double and int as
            // System.Int32.
            Assert.Contains("System.Double Area { get; set; }", code);
            Assert.Contains("void Scale(System.Int32 factor);", code);
        }

        // F5: a form forged through WinWPF.xaml.cs.xslt and WinWPF.xaml.xslt writes its code and
        // its markup; the form needs a known System.Windows.Forms.UserControl, here from a DLL project.
        [Fact]
        public void FormForgesItsCodeAndMarkup()
        {
            var solution = new FOSolution("Desk") { PublishPath = publishPath };
            new FODataSourceDLLClass(new FODataSourceDLLProject(solution, "WinForms"), typeof(System.Windows.Forms.UserControl));
            var form = new FOWinFormClass(new FOWinFormProject(solution, "Screens", "Desk.Screens"), "Orders", "");

            form.ForgeNode();

            // Output goes to publishPath/project name/form name, here .../Screens/Orders.
            string folder = Path.Combine(publishPath, "Screens", "Orders");
            Assert.Contains("public partial class Orders : UserControl", File.ReadAllText(Path.Combine(folder, "Orders.xaml.cs")));
            var xaml = XElement.Load(Path.Combine(folder, "Orders.xaml"));
            // x:Class joins the project's base namespace "Desk.Screens" and the form name
            // "Orders".
            Assert.Equal("Desk.Screens.Orders", (string)xaml.Attribute(XNamespace.Get("http://schemas.microsoft.com/winfx/2006/xaml") + "Class"));
            // The form sets no height, so 400 comes from the generated markup's own value.
            Assert.Equal("400", (string)xaml.Attribute("Height"));
        }

        // F1: the model's XML through a template gives the text the template writes.
        [Fact]
        public void TransformOfModelXmlGivesTheTemplatesText()
        {
            var solution = new FOSolution("Draw");
            new FOLibraryProject(solution, "Shapes", "Draw.Shapes");
            new FOLibraryProject(solution, "Pens", "Draw.Pens");
            const string template = "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>"
                + "<xsl:output method='text'/><xsl:template match='/Solution'>"
                + "<xsl:for-each select='Projects/Project'><xsl:value-of select='BaseNameSpace'/>;</xsl:for-each>"
                + "</xsl:template></xsl:stylesheet>";

            // The template visits the projects in the order they were created, writing each
            // BaseNameSpace followed by ';', which gives "Draw.Shapes;Draw.Pens;".
            string text = FOXMLUtils.transform(solution.ToXml(), XmlReader.Create(new StringReader(template)));

            Assert.Equal("Draw.Shapes;Draw.Pens;", text);
        }
    }
}
