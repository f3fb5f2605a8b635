using System;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// A property of a class; it adds itself to the properties of its class.
    /// </summary>
    [Serializable]
    public class FOProperty : FONode
    {
        private readonly FOPropertyDeclarativeType declarativeType;
        private readonly FOClassType classType;

        public FOProperty(FOClass parent, string name, FOPropertyDeclarativeType declarativeType, FOClassType returnType)
            : base(parent, name)
        {
            this.declarativeType = declarativeType;
            this.classType = returnType;
            parent.Properties.Add(this);
        }

        public FOPropertyDeclarativeType DeclarativeType
        {
            get { return declarativeType; }
        }

        /// <summary>
        /// The type the property returns.
        /// </summary>
        public FOClassType ClassType
        {
            get { return classType; }
        }

        /// <summary>
        /// Whether the property reads and writes a database column.
        /// </summary>
        public virtual bool IsDataBound
        {
            get { return false; }
        }

        public FOClass ParentClass
        {
            get { return Parent as FOClass; }
        }

        /// <summary>
        /// A property is a leaf.
        /// </summary>
        public override FONodeCollection ChildNodes
        {
            get { return null; }
        }

        /// <summary>
        /// Gets the component in Xml format; kinds of property wrap it in their Property element.
        /// </summary>
        public override string ToXml()
        {
            string xml = "<Id>" + this.Id + "</Id>";
            xml += "<Name>" + this.Name + "</Name>";
            xml += this.DeclarativeType.ToXml();
            xml += this.ClassType.ToXml();
            xml += "<IsDataBound>" + this.IsDataBound.ToString().ToLower() + "</IsDataBound>";
            return xml;
        }

        public override void RemoveNode(FONode foNode)
        {
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }

        /// <summary>
        /// A property is written with its class.
        /// </summary>
        public override string ForgeNode()
        {
            return "";
        }
    }
}
