using System;
using System.Collections;
using System.Configuration;
using System.IO;
using Zenveza.Forge.Export;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// A class of the model. Built with a project or a class as parent, it lands among the
    /// classes of that parent; built with a null parent it is attached to nothing.
    /// </summary>
    [Serializable]
    public abstract class FOClass : FONode
    {
        private readonly string nameSpace;
        private FODeclarativeType declarativeType;
        private readonly FOClassCollection childClasses;
        private readonly FOFieldCollection fields;
        private readonly FOConstructorCollection constructors;
        private readonly FOPropertyCollection properties;
        private readonly FOMethodCollection methods;

        private string codeClass;
        private string codeClassStub;
        private string codeValidator;
        private string codeStubValidator;

        #region Constructors

        protected FOClass(FONode parent, string name, string nameSpace, FODeclarativeType declarativeType, FOClassCollection childClasses, FOFieldCollection fields, FOConstructorCollection constructors, FOPropertyCollection properties, FOMethodCollection methods)
            : base(parent, name)
        {
            this.nameSpace = nameSpace;
            this.declarativeType = declarativeType;
            this.childClasses = childClasses;
            this.fields = fields;
            this.constructors = constructors;
            this.properties = properties;
            this.methods = methods;

            if (parent is FOProject)
                ((FOProject)parent).Classes.Add(this);
            else if (parent is FOClass)
                ((FOClass)parent).ChildClasses.Add(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The namespace inside the project's BaseNameSpace.
        /// </summary>
        public string NameSpace
        {
            get { return nameSpace; }
        }

        /// <summary>
        /// The project's BaseNameSpace and NameSpace joined by '.', e.g. "A.B" and "C" give "A.B.C".
        /// </summary>
        public string FullNameSpace
        {
            get
            {
                FOProject project = this.ParentProject;
                string baseNameSpace = project == null ? null : project.BaseNameSpace;

                if (String.IsNullOrEmpty(baseNameSpace)) return NameSpace;
                if (String.IsNullOrEmpty(NameSpace)) return baseNameSpace;
                return baseNameSpace + "." + NameSpace;
            }
        }

        /// <summary>
        /// The name of a variable holding an instance, "fo" + Name.
        /// </summary>
        public string VariableName
        {
            get { return "fo" + Name; }
        }

        public FODeclarativeType DeclarativeType
        {
            get { return declarativeType; }
            set { declarativeType = value; }
        }

        public FOClassCollection ChildClasses
        {
            get { return childClasses; }
        }

        public FOFieldCollection Fields
        {
            get { return fields; }
        }

        public FOConstructorCollection Constructors
        {
            get { return constructors; }
        }

        public FOPropertyCollection Properties
        {
            get { return properties; }
        }

        public FOMethodCollection Methods
        {
            get { return methods; }
        }

        /// <summary>
        /// The class this one derives from: the enclosing class of a nested class, else none.
        /// </summary>
        public virtual FOClass ParentClass
        {
            get { return Parent as FOClass; }
        }

        /// <summary>
        /// The project of this class, found through the enclosing classes.
        /// </summary>
        public virtual FOProject ParentProject
        {
            get
            {
                if (Parent is FOClass) return ((FOClass)Parent).ParentProject;
                return Parent as FOProject;
            }
        }

        /// <summary>
        /// The namespaces of the types of the fields and properties that lie outside
        /// FullNameSpace, each once; a new list on every read.
        /// </summary>
        public virtual ArrayList Usings
        {
            get
            {
                ArrayList usings = new ArrayList();
                ArrayList types = new ArrayList();
                foreach (FOField foField in this.Fields) types.Add(foField.ClassType);
                foreach (FOProperty property in this.Properties) types.Add(property.ClassType);

                foreach (FOClassType type in types)
                {
                    if (!String.IsNullOrEmpty(type.NameSpace) && type.NameSpace != this.FullNameSpace && !usings.Contains(type.NameSpace))
                        usings.Add(type.NameSpace);
                }

                return usings;
            }
        }

        /// <summary>
        /// This class followed by the classes it encloses, at any depth.
        /// </summary>
        public virtual FOClassCollection AllClasses
        {
            get
            {
                FOClassCollection sClasses = new FOClassCollection();

                sClasses.Add(this);
                foreach (FOClass childClass in this.ChildClasses)
                    sClasses.AddRange(childClass.AllClasses);

                return sClasses;
            }
        }

        public virtual string FullStubPath
        {
            get { return this.FullPath + @"\Stub"; }
        }

        public string FullValidatorPath
        {
            get { return this.FullPath + @"\Validator"; }
        }

        public string FullValidatorStubPath
        {
            get { return this.FullValidatorPath + @"\Stub"; }
        }

        /// <summary>
        /// False for an interface.
        /// </summary>
        public virtual bool IsClass
        {
            get { return !(this.DeclarativeType is FOInterfaceDeclarativeType); }
        }

        public virtual FOClassType ClassTypeArray
        {
            get { return new FOClassType(this, true); }
        }

        public virtual FOClassType ClassTypeSingle
        {
            get { return new FOClassType(this, false); }
        }

        /// <summary>
        /// The code of the class, as the last generateCode left it; generated on the first read.
        /// </summary>
        public string CodeClass
        {
            get
            {
                if (codeClass == null) generateCode();
                return codeClass;
            }
            protected set { codeClass = value; }
        }

        /// <summary>
        /// The code of the stub the class derives from, as the last generateCode left it; generated
        /// on the first read.
        /// </summary>
        public string CodeClassStub
        {
            get
            {
                if (codeClassStub == null) generateCode();
                return codeClassStub;
            }
            protected set { codeClassStub = value; }
        }

        public string CodeValidator
        {
            get
            {
                if (codeValidator == null) generateCode();
                return codeValidator;
            }
        }

        public string CodeStubValidator
        {
            get
            {
                if (codeStubValidator == null) generateCode();
                return codeStubValidator;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The property of this class with that Id, or null.
        /// </summary>
        public FOProperty GetPropertyById(string id)
        {
            return this.Properties[id];
        }

        /// <summary>
        /// Makes project the parent without adding this class to its classes.
        /// </summary>
        public void setParentProject(FOProject project)
        {
            this.parent = project;
        }

        /// <summary>
        /// Makes parentClass the parent without adding this class to its child classes.
        /// </summary>
        public void setParentClass(FOClass parentClass)
        {
            this.parent = parentClass;
        }

        /// <summary>
        /// Gets the child classes and members in Xml format
        /// </summary>
        public virtual string ChildrenToXml()
        {
            string xml = "";

            xml += "<Classes>" + this.ChildClasses.ToXml() + "</Classes>";
            xml += this.Fields.ToXml();
            xml += this.Constructors.ToXml();
            xml += this.Properties.ToXml();
            xml += this.Methods.ToXml();

            return xml;
        }

        #endregion

        #region Node Implementation

        /// <summary>
        /// Gets the component in Xml format; each kind of class wraps it in its own element.
        /// </summary>
        public override string ToXml()
        {
            string xml = "<Id>" + this.Id + "</Id>";
            xml += "<Name>" + this.Name + "</Name>";
            xml += "<NameSpace>" + this.NameSpace + "</NameSpace>";
            xml += "<FullNameSpace>" + this.FullNameSpace + "</FullNameSpace>";
            xml += "<VariableName>" + this.VariableName + "</VariableName>";
            xml += this.DeclarativeType.ToXml();
            xml += "<IsClass>" + this.IsClass.ToString().ToLower() + "</IsClass>";

            FOClass parentClass = this.ParentClass;
            if (parentClass != null)
                xml += "<ParentClass>" + parentClass.ClassTypeSingle.FullName + "</ParentClass>";

            xml += "<Usings>";
            foreach (string sUsing in this.Usings)
                xml += "<Using>" + sUsing + "</Using>";
            xml += "</Usings>";

            xml += this.ChildrenToXml();

            return xml;
        }

        /// <summary>
        /// Remove a child node
        /// </summary>
        public override void RemoveNode(FONode foNode)
        {
            if (foNode is FOClass) this.ChildClasses.Remove(foNode);
            if (foNode is FOField) this.Fields.Remove(foNode);
            if (foNode is FOConstructor) this.Constructors.Remove(foNode);
            if (foNode is FOProperty) this.Properties.Remove(foNode);
            if (foNode is FOMethod) this.Methods.Remove(foNode);
        }

        /// <summary>
        /// Runs for all nodes. 
        /// </summary>
        /// <returns>The path of the written file.</returns>
        public override string ForgeNode()
        {
            generateCode();

            Directory.CreateDirectory(this.FullPath);

            File.WriteAllText(FullPath + '\\' + Name + ".cs", CodeClass);

            return FullPath + '\\' + Name + ".cs";
        }

        /// <summary>
        /// Generates the class, its stub and their validators from the templates under the
        /// "FoXslFilesPath" app setting.
        /// </summary>
        public override void generateCode()
        {
            string xml = ToXml();
            string templates = ConfigurationManager.AppSettings["FoXslFilesPath"] + "/Export/CSharp/";

            this.codeClass = FOXMLUtils.transform(xml, templates + "Class.cs.xslt");
            this.codeClassStub = FOXMLUtils.transform(xml, templates + "ClassStub.cs.xslt");
            this.codeValidator = FOXMLUtils.transform(xml, templates + "ClassValidator.cs.xslt");
            this.codeStubValidator = FOXMLUtils.transform(xml, templates + "ClassStubValidator.cs.xslt");
        }

        #endregion
    }
}
