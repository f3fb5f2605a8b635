using System;
using System.Collections.Generic;

using Zenveza.Forge.Export;
using Zenveza.Global.Common;
using System.Configuration;
using System.IO;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// An interface exposes only properties and methods; ChildNodes and ChildrenToXml both leave
    /// out fields, constructors and child classes.
    /// </summary>
    [Serializable]
    public class FOInterface : FOClass
    {
        private String code = "";

        #region Constructors

        public FOInterface(FOProject parent, string name, string nameSpace, FOClassCollection childClasses, FOFieldCollection fields, FOConstructorCollection constructors, FOPropertyCollection properties, FOMethodCollection methods) :
            base(parent, name, nameSpace, FOInterfaceDeclarativeType.Default, childClasses, fields, constructors, properties, methods)
        {
        }

        public FOInterface(FOProject parent, string name, string nameSpace) :
            base(parent, name, nameSpace, FOInterfaceDeclarativeType.Default, new FOClassCollection(), new FOFieldCollection(), new FOConstructorCollection(), new FOPropertyCollection(), new FOMethodCollection())
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get all child nodes that "Interface" could have.
        /// </summary>
        /// <returns>
        /// A collection of child nodes you are looking for.
        /// </returns>
        public override FONodeCollection ChildNodes
        {
            get
            {
                FONodeCollection childs = new FONodeCollection();
                childs.AddRange(this.Properties);
                childs.AddRange(this.Methods);

                return childs;
            }
        }

        /// <summary>
        /// An interface has no parent class.
        /// </summary>
        public override FOClass ParentClass
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Get the partent of the classes that encloses the node.
        /// </summary>
        /// <returns>
        /// A <c>FOProject</c> inside of the <c>FONode</c>.
        /// </returns>
        public override FOProject ParentProject
        {
            get
            {
                return base.ParentProject;
            }
        }

        /// <summary>
        /// Get the parent of the node.
        /// </summary>
        /// <returns>
        /// A <c>FOProject</c> inside of the <c>FONode</c>.
        /// </returns>
        public override FONode Parent
        {
            get
            {
                return base.Parent;
            }
        }

        /// <summary>
        /// Gets the generated code
        /// </summary>
        public string Code
        {
            get
            {
                return code;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ChildrenToXml()
        {
            string xml = "";

            xml += this.Properties.ToXml();
            xml += this.Methods.ToXml();

            return xml;
        }

        /// <summary>
        /// Runs for all nodes. 
        /// </summary>
        /// <returns>The path of the written file.</returns>
        public override string ForgeNode()
        {
            // The code must be generated before writing, because Code returns only what the last
            // generation stored.
            generateCode();

            Directory.CreateDirectory(this.FullPath);

            // Unlike business classes, the file is overwritten on every run.
            File.WriteAllText(FullPath + '\\' + Name + ".cs", Code);

            return FullPath + '\\' + Name + ".cs";
        }

        #endregion

        #region Node Implementation

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            return "<Interface>" + base.ToXml() + "</Interface>";
        }

        /// <summary>
        /// Remove a child node
        /// </summary>
        public override void RemoveNode(FONode foNode)
        {
        }

        /// <summary>
        /// Validates the full node
        /// </summary>
        public override OperationResult ValidateNode()
        {
            return null;
        }

        /// <summary>
        /// Generates the code for this node
        /// </summary>
        public override void generateCode()
        {
            // The "FoXslFilesPath" app setting must name the template root; if it is missing, the
            // path becomes relative to "/Export".
            this.code = FOXMLUtils.transform(ToXml(), ConfigurationManager.AppSettings["FoXslFilesPath"] + "/Export/CSharp/Interface.cs.xslt");
        }

        #endregion
    }

    [Serializable]
    public class FOInterfaceCollection : FONodeCollection, FINodeCollection, FINode
    {

        /// <summary>
        /// The name is fixed and the setter discards any value.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Interfaces";
            }
            set
            {

            }
        }

        public int Add(FOInterface item)
        {
            return base.Add(item);
        }

        public void AddRange(FOInterfaceCollection items)
        {
            base.AddRange(items);
        }

        public void Remove(FOInterface item)
        {
            base.Remove(item);
        }

        public FOInterface this[string Id]
        {
            get
            {
                return base[Id] as FOInterface;
            }
        }

        public override Type StrongType
        {
            get { return typeof(FOInterface); }
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            return "<Interfaces>" + base.ToXml() + "</Interfaces>";
        }
    }
}
