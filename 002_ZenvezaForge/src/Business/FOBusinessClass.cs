/*
 * Models a business class in the generator's node tree. It keeps typed business collections of
 * fields, constructors, properties, methods and nested classes, and builds companion Collection
 * and Validator classes at construction. Properties bound to data-source properties drive the
 * derived values: DataSourceReferences collects the classes that own those bound properties, which
 * feed Usings, IsDataBound and ParentClassName. ToXml writes all of these out. ForgeNode writes
 * the class, validator and stub source files under folders built from the solution's publish path
 * and the namespace.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zenveza.Forge.Common;
using Zenveza.Forge.DataSource;
using Zenveza.Global.Common;
using System.IO;

namespace Zenveza.Forge.Business
{
    [Serializable]
    public class FOBusinessClass : FOClass
    {
        /// <summary>
        /// Companion class named Name + "Collection". It is built by the private constructor, so it
        /// has no companions of its own.
        /// </summary>
        private FOBusinessClass collectionClass;
        private FOBusinessClass validatorClass;
        /// <summary>
        /// Database data-source properties copied in by MapFromDataSource and serialized under
        /// ExternalReferences by ToXml.
        /// </summary>
        private FOBusinessPropertyCollection externalReferences = new FOBusinessPropertyCollection();

        #region Constructors

        /// <summary>
        /// Builds the class under a project and attaches both companions to the same project; for a
        /// class named Order they are OrderCollection and OrderValidator.
        /// </summary>
        public FOBusinessClass(FOBusinessProject parent, string name, string nameSpace, FOClassDeclarativeType declarativeType) :
            base(parent, name, nameSpace, declarativeType, new FOBusinessClassCollection(), new FOBusinessFieldCollection(),
            new FOBusinessConstructorCollection(), new FOBusinessPropertyCollection(), new FOBusinessMethodCollection())
        {
            this.collectionClass = new FOBusinessClass(this.Name + "Collection", this.NameSpace, this.DeclarativeType);
            this.collectionClass.setParentProject(parent);
            this.validatorClass = new FOBusinessClass(this.Name + "Validator", this.NameSpace, this.DeclarativeType);
            this.validatorClass.setParentProject(parent);
        }

        /// <summary>
        /// Nested-class form: the companions are attached to parent, the enclosing class, rather
        /// than to this class, so they sit beside it.
        /// </summary>
        public FOBusinessClass(FOBusinessClass parent, string name, string nameSpace, FOClassDeclarativeType declarativeType) :
            base(parent, name, nameSpace, declarativeType, new FOBusinessClassCollection(), new FOBusinessFieldCollection(),
            new FOBusinessConstructorCollection(), new FOBusinessPropertyCollection(), new FOBusinessMethodCollection())
        {
            this.collectionClass = new FOBusinessClass(this.Name + "Collection", this.NameSpace, this.DeclarativeType);
            this.collectionClass.setParentClass(parent);
            this.validatorClass = new FOBusinessClass(this.Name + "Validator", this.NameSpace, this.DeclarativeType);
            this.validatorClass.setParentClass(parent);
        }

        /// <summary>
        /// Used only for companions. It creates no companions itself, which keeps the public
        /// constructors from recursing without end. The parent stays null until setParentProject or
        /// setParentClass is called.
        /// </summary>
        private FOBusinessClass(string name, string nameSpace, FOClassDeclarativeType declarativeType) :
            base(null, name, nameSpace, declarativeType, new FOBusinessClassCollection(), new FOBusinessFieldCollection(),
            new FOBusinessConstructorCollection(), new FOBusinessPropertyCollection(), new FOBusinessMethodCollection())
        {
        }

        #endregion
        
        #region Properties

        public FOBusinessPropertyCollection ExternalReferences
        {
            get { return externalReferences; }
            set { externalReferences = value; }
        }

        /// <summary>
        /// Get validatorClass
        /// </summary>
        public FOBusinessClass ValidatorClass
        {
            get { return validatorClass; }
        }

        /// <summary>
        /// Get collectionClass
        /// </summary>
        public FOBusinessClass CollectionClass
        {
            get { return collectionClass; }
        }

        /// <summary>
        /// Get ParentProject
        /// </summary>
        public new FOBusinessProject ParentProject
        {
            // Yields null when the base ParentProject is not a FOBusinessProject, since as returns
            // null instead of throwing.
            get { return base.ParentProject as FOBusinessProject; }
        }

        /// <summary>
        /// Get a valid collection type for the "Constructors" node.
        /// </summary>
        public new FOBusinessConstructorCollection Constructors
        {
            get { return base.Constructors as FOBusinessConstructorCollection; }
        }

        /// <summary>
        /// Get a valid collection type for the "Fields" node.
        /// </summary>
        public new FOBusinessFieldCollection Fields
        {
            get { return base.Fields as FOBusinessFieldCollection; }
        }

        /// <summary>
        /// Get a valid collection type for the "ChildClasses" node.
        /// </summary>
        public new FOBusinessClassCollection ChildClasses
        {
            get { return base.ChildClasses as FOBusinessClassCollection; }
        }

        /// <summary>
        /// Get a valid collection type for the "Methods" node.
        /// </summary>
        public new FOBusinessMethodCollection Methods
        {
            get { return base.Methods as FOBusinessMethodCollection; }
        }

        /// <summary>
        /// Get a valid collection type for the "Properties" node.
        /// </summary>
        public new FOBusinessPropertyCollection Properties
        {
            get { return base.Properties as FOBusinessPropertyCollection; }
        }

        /// <summary>
        /// Get all child nodes
        /// </summary>
        /// <returns>
        /// A collection of child nodes.
        /// </returns>
        public override FONodeCollection ChildNodes
        {
            // Lists fields, constructors, properties and methods in that order; nested classes are
            // left out here, although ChildrenToXml includes them.
            get
            {
                FONodeCollection sChilds = new FONodeCollection();

                sChilds.AddRange(this.Fields);
                sChilds.AddRange(this.Constructors);
                sChilds.AddRange(this.Properties);
                sChilds.AddRange(this.Methods);

                return sChilds;
            }
        }

        /// <summary>
        /// Get all Business child classes
        /// </summary>
        public FOBusinessClassCollection BusinessChildClasses
        {
            // Same collection as ChildClasses, exposed under a second name.
            get { return this.ChildClasses; }
        }

        /// <summary>
        /// Get all Business fields
        /// </summary>
        public FOBusinessFieldCollection BusinessFields
        {
            get { return this.Fields; }
        }

        /// <summary>
        /// Get all Business constructors
        /// </summary>
        public FOBusinessConstructorCollection BusinessConstructors
        {
            get { return this.Constructors; }
        }
        
        /// <summary>
        /// Get all Business properties
        /// </summary>
        public FOBusinessPropertyCollection BusinessProperties
        {
            get { return this.Properties; }
        }

        /// <summary>
        /// Get all Business methods
        /// </summary>
        public FOBusinessMethodCollection BusinessMethods
        {
            get { return this.Methods; }
        }
        
        #endregion

        #region Methods
        
        /// <summary>
        /// Get all DataSources references
        /// </summary>
        public FODataSourceClassCollection DataSourceReferences
        {
            get {
                // Collects the class that owns each data-bound property's bound property, keeping
                // one entry per Id. The indexer returning null marks an Id not yet added, so two
                // properties bound to the same data-source class give a single entry.
                FODataSourceClassCollection dsReferences = new FODataSourceClassCollection();

                #region Explore all this.Properties
                foreach (FOBusinessProperty bProperty in this.Properties)
                {
                    if (bProperty.IsDataBound)
                    {
                        FOClass dsClass = bProperty.DataBoundProperty.ParentClass;

                        if(dsReferences[dsClass.Id]==null)
                            dsReferences.Add(dsClass);
                    }
                }
                #endregion

                return dsReferences; }
        }

        /// <summary>
        /// Get all usings
        /// </summary>
        public override ArrayList Usings
        {
            get
            {
                ArrayList sUsings = base.Usings;

                #region Explore all this.DataSourceReferences
                // Each referenced data-source namespace is added once, before the namespace chosen
                // by ParentClassName.
                foreach (FODataSourceClass dsClass in this.DataSourceReferences)
                {
                    if (!sUsings.Contains(dsClass.FullNameSpace))
                        sUsings.Add(dsClass.FullNameSpace);
                }
                #endregion

                #region Explore parentClassName
                // The base class namespace follows ParentClassName: "ObjectModelBase" brings in
                // Zenveza.Global.Business and "DataObjectModelBase" brings in its DataObject
                // sub-namespace.
                string parentClassName = this.ParentClassName;
                if (parentClassName == "ObjectModelBase")
                {
                    sUsings.Add("Zenveza.Global.Business");
                }
                else if (parentClassName == "DataObjectModelBase")
                {
                    sUsings.Add("Zenveza.Global.Business.DataObject");
                }
                #endregion

                return sUsings;
            }
        }

        /// <summary>
        /// Gets a value that determines whether this class, or at least one of its properties, is data bound.
        /// </summary>
        public bool IsDataBound
        {
            get 
            {
                // A null Properties collection counts as not bound; otherwise the loop stops at
                // the first bound property.
                if (this.Properties == null)
                    return false;

                foreach (FOProperty pr in this.Properties)
                {
                    if (pr.IsDataBound)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the name of parent class
        /// </summary>
        public virtual string ParentClassName
        {
            get
            {
                // A class nested in another class derives from that enclosing class by name.
                // Otherwise it is DataObjectModelBase if any property is data bound, else
                // ObjectModelBase.
                if (this.Parent is FOClass)
                    return this.Parent.Name;

                if (this.IsDataBound)
                    return "DataObjectModelBase";

                return "ObjectModelBase";
            }
        }

        /// <summary>
        /// Get all classes included as child.
        /// </summary>
        /// <returns>A collection of <c>FOClasses</c>.</returns>
        public override FOClassCollection AllClasses
        {
            get
            {
                FOClassCollection sClasses = new FOClassCollection();

                // The validator and collection companions come first, followed by whatever
                // base.AllClasses gives.
                sClasses.Add(this.ValidatorClass);
                sClasses.Add(this.CollectionClass);
                sClasses.AddRange(base.AllClasses);
                
                return sClasses;  
            }
        }

        /// <summary>
        /// Gets or sets the declaration type for this specific object
        /// </summary>
        public new FOClassDeclarativeType DeclarativeType
        {
            get
            {
                // Yields null when the stored value is not a FOClassDeclarativeType.
                return base.DeclarativeType as FOClassDeclarativeType;
            }
            set
            {
                base.DeclarativeType = value;
            }
        }

        /// <summary>
        /// Gets the path that is based on <c>PublishPath</c> property including the <c>FullNameSpace</c>.
        /// </summary>
        public override string FullPath
        {
            get
            {
                // Uses the solution's PublishPath (ParentProject.Parent) when it is set, else a
                // fixed default folder, then appends the namespace with dots turned into folders.
                // PublishPath D:\Out with FullNameSpace Shop.Orders gives D:\Out\Shop\Orders.
                // Throws NullReferenceException if ParentProject or its Parent is null.
                return ((!String.IsNullOrEmpty(this.ParentProject.Parent.PublishPath)) ? this.ParentProject.Parent.PublishPath : @"C:\Projects\SIGIL\Sigil.Forge") + '\\' + this.FullNameSpace.Replace('.', '\\');
            }
        }

        /// <summary>
        /// Gets the path that is based on <c>PublishPath</c> property including the <c>FullNameSpace</c>.
        /// </summary>
        public override string FullStubPath
        {
            get
            {
                // Same root and namespace folders as FullPath with a Stub subfolder appended, e.g.
                // D:\Out\Shop\Orders\Stub.
                return ((!String.IsNullOrEmpty(this.ParentProject.Parent.PublishPath)) ? this.ParentProject.Parent.PublishPath : @"C:\Projects\SIGIL\Sigil.Forge") + '\\' + this.FullNameSpace.Replace('.', '\\') + @"\Stub";
            }
        }

        /// <summary>
        /// Maps with data from a FODataSourceClass.
        /// </summary>
        /// <param name="dsClass">The <c>FODataSourceClass</c> used to map.</param>
        public OperationResult MapFromDataSource(FODataSourceClass dsClass)
        {
            // The result is returned exactly as created; nothing in this method records success or
            // failure on it.
            OperationResult opResult = new OperationResult();

            foreach (FODataSourceProperty DSp in dsClass.Properties)
            {
                // Each data-source property yields a business property with this class as parent
                // and the same name, declarative type and class type, which then copies the rest
                // from the source property. This method does not add it to Properties itself.
                FOBusinessProperty newBusinessProperty = new FOBusinessProperty(this, DSp.Name, DSp.DeclarativeType, DSp.ClassType);
                newBusinessProperty.MapFromDataSource(DSp);
            }

            // Only database data-source classes carry external references; their properties are
            // appended to ExternalReferences in order.
            if (dsClass is DataSource.DB.FODataSourceDBClass)
            {
                DataSource.DB.FODataSourceDBClass dbClass = dsClass as DataSource.DB.FODataSourceDBClass;

                foreach (DataSource.DB.FODataSourceDBProperty externalRef in dbClass.ExternalReferences)
                {
                    this.ExternalReferences.Add(externalRef);
                }
            }

            return opResult;
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ChildrenToXml()
        {
            string xml = "";

            // Unlike ChildNodes, nested classes are serialized too, first, then fields,
            // constructors, properties and methods.
            xml += this.ChildClasses.ToXml();
            xml += this.Fields.ToXml();
            xml += this.Constructors.ToXml();
            xml += this.Properties.ToXml();
            xml += this.Methods.ToXml();

            return xml;
        }

        #endregion

        #region Node Implementation

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            // Wraps the base XML in a Class element typed Business and appends derived values:
            // IsDataBound as lowercase true or false, ParentClassName, each data-source
            // reference's Name and VariableName, and the external references.
            string xml = "<Class Type=\"Business\">";

            xml += base.ToXml();

            xml += "<IsDataBound>" + this.IsDataBound.ToString().ToLower() + "</IsDataBound>";
            xml += "<ParentClassName>" + this.ParentClassName + "</ParentClassName>";

            xml += "<DataSourceReferences>";
            foreach (FOClass cl in this.DataSourceReferences)
            {
                // Null entries are skipped so that one missing class does not abort the element.
                if (cl == null)
                    continue;

                xml += "<Class>";
                xml += "<Name>" + cl.Name + "</Name>";
                xml += "<VariableName>" + cl.VariableName + "</VariableName>";
                xml += "</Class>";
            }
            xml += "</DataSourceReferences>";

            xml += "<ExternalReferences>" + this.ExternalReferences.ToXml() + "</ExternalReferences>";

            return xml + "</Class>";
        }

        /// <summary>
        /// Remove a child node
        /// </summary>
        public override void RemoveNode(FONode foNode)
        {
            // Dispatches on the node's runtime type to the matching typed collection; a node of
            // none of these types is ignored.
            if (foNode is FOBusinessClass) this.BusinessChildClasses.Remove(foNode);
            if (foNode is FOBusinessConstructor) this.BusinessConstructors.Remove(foNode);
            if (foNode is FOBusinessField) this.BusinessFields.Remove(foNode);
            if (foNode is FOBusinessMethod) this.BusinessMethods.Remove(foNode);
            if (foNode is FOBusinessProperty) this.BusinessProperties.Remove(foNode);
        }

        /// <summary>
        /// Runs for all nodes. 
        /// </summary>
        /// <returns>The paths of the written files, one per line.</returns>
        public override string ForgeNode()
        {
            string traceMessages = "";

            // Both output folders are created first; CreateDirectory does nothing when a folder
            // already exists.
            Directory.CreateDirectory(this.FullPath);
            
            Directory.CreateDirectory(this.FullValidatorPath);

            // The main and validator files are written only when absent, so edits made to them
            // survive later runs, yet their paths are traced either way.
            if (!File.Exists(FullPath + '\\' + Name + ".cs"))
            {
                File.WriteAllText(FullPath + '\\' + Name + ".cs", this.CodeClass);
            }
            traceMessages += FullPath + '\\' + Name + ".cs\r\n";

            if (!File.Exists(FullValidatorPath + '\\' + Name + "Validator.cs"))
            {
                File.WriteAllText(FullValidatorPath + '\\' + Name + "Validator.cs", this.CodeValidator);
            }
            traceMessages += FullValidatorPath + '\\' + Name + "Validator.cs\r\n";

            Directory.CreateDirectory(this.FullStubPath);
                        
            Directory.CreateDirectory(this.FullValidatorStubPath);

            // Stub files are regenerated and overwritten on every run.
            File.WriteAllText(FullStubPath + '\\' + Name + "Stub.cs", this.CodeClassStub);
            traceMessages += FullStubPath + '\\' + Name + "Stub.cs\r\n";
            File.WriteAllText(FullValidatorStubPath + '\\' + Name + "StubValidator.cs", this.CodeStubValidator);
            traceMessages += FullValidatorStubPath + '\\' + Name + "StubValidator.cs\r\n";

            // Four lines, each ending in CRLF: the class, validator, stub and stub-validator
            // paths.
            return traceMessages;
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
