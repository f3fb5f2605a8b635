/*
 * Wraps a reflected System.Type as a data-source class within a DLL project. The constructor takes
 * the name and namespace from the type and gives the base new, empty DLL-specific collections for
 * nested classes, fields, constructors, properties and methods. Type queries defer to the held
 * Type, while code generation, forging, validation, path and XML output return empty or null
 * results.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource.DLL
{
    [Serializable]
    public class FODataSourceDLLClass :FODataSourceClass
    {
        private readonly Type type;

        /// <summary>
        /// Throws NullReferenceException if type is null, because type.Name is read before the
        /// constructor body runs.
        /// </summary>
        public FODataSourceDLLClass(FODataSourceDLLProject parent, Type type) :
            base(parent, type.Name, type.Namespace, new FODataSourceDLLClassCollection(), new FODataSourceDLLFieldCollection(), new FOConstructorCollection(), new FODataSourceDLLPropertyCollection(), new FODataSourceDLLMethodCollection())
        {
            this.type = type;
        }

        #region Reflection related method and properties
        /// <summary>
        /// Builds a new collection on each read, in this order: nested classes, fields,
        /// constructors, properties, methods.
        /// </summary>
        public override FONodeCollection ChildNodes
        {
            get
            {
                var result = new FONodeCollection();
                result.AddRange(ChildClasses);
                result.AddRange(Fields);
                result.AddRange(Constructors);
                result.AddRange(Properties);
                result.AddRange(Methods);
                return (result);
            }
        }

        /// <summary>
        /// Example: Name Order with NameSpace Shop.Model gives Shop.Model.Order; a null or empty
        /// namespace gives just Order.
        /// </summary>
        public override String Id
        {
            get
            {
                if (!String.IsNullOrEmpty(NameSpace))
                    return (NameSpace + '.' + Name);
                else
                    return (Name);
            }
        }

        public override String Path
        {
            get { return String.Empty; }
            set { }
        }

        public override Boolean IsClass
        {
            get { return (type.IsClass); }
        }

        public override FOClassType ClassTypeArray
        {
            get { return (FOClassType.CreateFromType(type, true)); }
        }

        public override FOClassType ClassTypeSingle
        {
            get { return (FOClassType.CreateFromType(type, false)); }
        }

        public override void generateCode()
        {
            return;
        }

        public override string ForgeNode()
        {
            return "";
        }

        public override Global.Common.OperationResult ValidateNode()
        {
            return null;
        }

        public override string ToXml()
        {
            return string.Empty;
        }

        #endregion
    }
}
