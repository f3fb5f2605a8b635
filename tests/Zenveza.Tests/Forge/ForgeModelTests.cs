/*
 * Builds Forge model trees in memory (solutions, projects, business and library classes, their
 * members and validation rules) and checks how nodes join their parents, how Ids and paths are
 * composed, how lookup and removal by Id behave, and what the XML export holds. Each node attaches
 * itself to its parent in its constructor, so the tests never call Add on a collection. Ids join
 * names with ':' from the solution downwards, for example "Shop:Core:Order:Line". NewOrder
 * supplies the shared starting tree of solution Shop, project Core and business class Order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using Zenveza.Forge.Business;
using Zenveza.Forge.Common;
using Zenveza.Forge.Library;
using Zenveza.Forge.Validations;

namespace Zenveza.Tests.Forge
{
    public class ForgeModelTests
    {
        private const AccessModifierAttribute Public = AccessModifierAttribute.Public;
        private const InheritanceModifierAttribute None = InheritanceModifierAttribute.None;

        /// <summary>
        /// The only kind of rule is one the user writes, so the tests write one too.
        /// </summary>
        private class Rule : FOPropertyValidationEquation
        {
            /// <summary>
            /// Gives the rule the fixed name "Rule" and passes the variable and operator straight
            /// to the base equation.
            /// </summary>
            public Rule(FOPropertyValidationGroup parent, FOProperty variable, FOPropertyValidationEquationOperator op)
                : base(parent, "Rule", variable, false, op) { }
        }

        private static FOClassType TypeOf<T>()
        {
            return FOClassType.CreateFromType(typeof(T), false);
        }

        private static FOBusinessClass NewOrder(out FOBusinessProject project)
        {
            // PublishPath is what FullValidatorStubPath starts from in the first test.
            var solution = new FOSolution("Shop") { PublishPath = @"C:\out" };
            project = new FOBusinessProject(solution, "Core", "Shop.Core");
            // "Sales" appears both in the class's namespace (Shop.Core.Sales) and in its validator
            // stub path.
            return new FOBusinessClass(project, "Order", "Sales", new FOClassDeclarativeType(Public, None));
        }

        // F1: a solution, a project and a business class with its members, exported as XML.
        [Fact]
        public void BusinessClassJoinsItsProjectAndExportsXml()
        {
            FOBusinessProject project;
            var order = NewOrder(out project);
            // Line's parent is Order rather than the project, so it becomes a nested class and its
            // Id gains the segment "Order".
            var line = new FOBusinessClass(order, "Line", "Sales", new FOClassDeclarativeType(Public, None));
            new FOBusinessField(order, "total", new FOFieldDeclarativeType(AccessModifierAttribute.Private, None), TypeOf<decimal>());
            new FOBusinessConstructor(order, new FOConstructorDeclarativeType(Public, None));
            new FOBusinessProperty(order, "Placed", new FOPropertyDeclarativeType(Public, InheritanceModifierAttribute.Virtual), TypeOf<DateTime>());

            // The project is registered in its solution's Projects under its own Id.
            Assert.Same(project, project.Parent.Projects[project.Id]);
            Assert.Same(order, project.Classes.Cast<FOClass>().Single());
            Assert.Same(line, order.ChildClasses.Cast<FOClass>().Single());
            Assert.Equal("Shop:Core:Order:Line", line.Id);
            // C:\out, then the solution "Shop", the project "Core" and the folder "Sales",
            // followed by Validator\Stub.
            Assert.Equal(@"C:\out\Shop\Core\Sales\Validator\Stub", order.FullValidatorStubPath);

            var xml = XElement.Parse(project.ToXml());
            Assert.Equal("Business", (string)xml.Attribute("Type"));
            var cls = xml.Element("Classes").Element("Class");
            Assert.Equal("Business", (string)cls.Attribute("Type"));
            Assert.Equal("Shop.Core.Sales", (string)cls.Element("FullNameSpace"));
            Assert.Equal("false", (string)cls.Element("IsDataBound"));
            // A top-level business class derives from ObjectModelBase, while the nested Line
            // reports Order as its parent class (checked at the end).
            Assert.Equal("ObjectModelBase", (string)cls.Element("ParentClassName"));
            Assert.Equal(new[] { "System", "Zenveza.Global.Business" }, cls.Element("Usings").Elements("Using").Select(u => u.Value));
            Assert.Equal("System.Decimal", (string)cls.Element("Fields").Element("Field").Element("ClassType").Element("FullName"));
            Assert.Single(cls.Element("Constructors").Elements("Constructor"));
            // The Virtual modifier is exported in lowercase C# form.
            Assert.Equal("virtual", (string)cls.Element("Properties").Element("Property").Element("DeclarativeType").Element("InheritanceModifier"));
            Assert.Equal("Order", (string)cls.Element("Classes").Element("Class").Element("ParentClassName"));
        }

        // F6: a library class with its constructor, and a validation equation's operator and XML.
        [Fact]
        public void LibraryClassAndValidationEquation()
        {
            var project = new FOLibraryProject(new FOSolution("Tools"), "Text", "Tools.Text");
            var parser = new FOLibraryClass(project, "Parser", "", new FOClassDeclarativeType(Public, InheritanceModifierAttribute.Sealed));
            var constructor = new FOLibraryConstructor(parser, new FOConstructorDeclarativeType(Public, None));
            var length = new FOProperty(parser, "Length", new FOPropertyDeclarativeType(Public, None), TypeOf<int>());
            var limit = new FOProperty(parser, "Limit", new FOPropertyDeclarativeType(Public, None), TypeOf<int>());
            var text = new FOProperty(parser, "Text", new FOPropertyDeclarativeType(Public, None), TypeOf<string>());

            Assert.IsType<FOLibraryClassCollection>(project.Classes);
            Assert.Same(parser, project.Classes[parser.Id]);
            Assert.Same(constructor, parser.ChildNodes[constructor.Id]);
            // A constructor's Id ends in the class name with its parameter list, which is empty
            // here: "Parser()".
            Assert.Equal("Tools:Text:Parser:Parser()", constructor.Id);

            // The group hangs from the Length property and combines its equations with And. The
            // equation inside it tests Limit.
            var rules = new FOPropertyValidationGroup(length, "Rules", false, FOPropertyValidationGroupOperator.And);
            var rule = new Rule(rules, limit, FOPropertyValidationEquationOperator.Lesser);
            Assert.Same(rule, rules.Nodes.Cast<FONode>().Single());
            // The operator's .NET text keeps a space on each side.
            Assert.Equal(" < ", rule.ExpressionOperatorDotNet);
            // The message holds '<' and '&', so the XElement.Parse below succeeds only if ToXml
            // escapes them.
            rule.ErrorMessage = "Limit must be < 150 & > 0";
            var xml = XElement.Parse(rule.ToXml());
            Assert.Equal(" < ", (string)xml.Element("ExpressionOperatorDotNet"));
            Assert.Equal("Limit", (string)xml.Element("Variable").Element("Name"));
            Assert.Equal("Limit must be < 150 & > 0", (string)xml.Element("ErrorMessage"));

            // The int property Limit was accepted as a variable, but the string property Text is
            // refused at construction with InvalidCastException.
            Assert.Throws<InvalidCastException>(() => new Rule(rules, text, FOPropertyValidationEquationOperator.Equal));
        }

        // Nodes are found by Id: constructors differ by signature, and an unknown Id finds nothing.
        [Fact]
        public void LookupByIdFindsTheNodeWithThatId()
        {
            FOBusinessProject project;
            var order = NewOrder(out project);
            new FOBusinessConstructor(order, new FOConstructorDeclarativeType(Public, None));
            var parameters = new FOParameterCollection();
            parameters.Add(new FOParameter("number", TypeOf<int>()));
            // Two constructors share the class: one without parameters and one taking (int
            // number). Their Ids differ by signature, so the lookup returns byNumber and not the
            // first one.
            var byNumber = new FOBusinessConstructor(order, new FOConstructorDeclarativeType(Public, None), parameters);

            Assert.Same(byNumber, order.Constructors[byNumber.Id]);
            // An Id that nothing carries gives null instead of throwing.
            Assert.Null(project.Classes["Shop:Core:Invoice"]);
        }

        // RemoveNode takes a member out of its class's collection and leaves the others.
        [Fact]
        public void RemoveNodeTakesOutOnlyThatNode()
        {
            var project = new FOLibraryProject(new FOSolution("Tools"), "Text", "Tools.Text");
            var parser = new FOLibraryClass(project, "Parser", "", new FOClassDeclarativeType(Public, None));
            var constructor = new FOLibraryConstructor(parser, new FOConstructorDeclarativeType(Public, None));
            var length = new FOProperty(parser, "Length", new FOPropertyDeclarativeType(Public, None), TypeOf<int>());

            // Removing the constructor leaves the Length property in place.
            parser.RemoveNode(constructor);

            Assert.Empty(parser.Constructors);
            Assert.Same(length, parser.Properties.Cast<FOProperty>().Single());
        }

        // A business class lists its Validator and Collection companions, then itself and its
        // nested classes with theirs; the companions hang from the project or enclosing class.
        [Fact]
        public void AllClassesListsTheCompanions()
        {
            FOBusinessProject project;
            var order = NewOrder(out project);
            new FOBusinessClass(order, "Line", "Sales", new FOClassDeclarativeType(Public, None));

            // Each class lists its Validator, then its Collection, then itself, and nested classes
            // follow in the same pattern after their encloser.
            Assert.Equal(new[] { "OrderValidator", "OrderCollection", "Order", "LineValidator", "LineCollection", "Line" },
                order.AllClasses.Cast<FOClass>().Select(c => c.Name));
            // OrderCollection's Id has no "Order" segment, so it hangs from the project.
            // LineValidator's Id keeps "Order", because Line is nested in it.
            Assert.Equal("Shop:Core:OrderCollection", order.CollectionClass.Id);
            Assert.Equal("Shop:Core:Order:LineValidator", order.ChildClasses.Cast<FOBusinessClass>().Single().ValidatorClass.Id);
        }
    }
}
