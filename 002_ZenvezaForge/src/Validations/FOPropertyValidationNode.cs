using System;
using Zenveza.Forge.Common;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Validations
{
    /// <summary>
    /// A rule, or group of rules, on the value of a property; IsNot negates it. A node adds itself
    /// to the nodes of its group.
    /// </summary>
    [Serializable]
    public abstract class FOPropertyValidationNode : FONode
    {
        private readonly FOProperty parentProperty;
        private readonly bool isNot;

        /// <summary>
        /// A node of a group, on the property of the group.
        /// </summary>
        protected FOPropertyValidationNode(FOPropertyValidationGroup parent, string name, bool isNot)
            : base(parent, name)
        {
            this.parentProperty = parent.ParentProperty;
            this.isNot = isNot;
            parent.Nodes.Add(this);
        }

        /// <summary>
        /// The root group of a property's rules.
        /// </summary>
        protected FOPropertyValidationNode(FOProperty parentProperty, string name, bool isNot)
            : base(parentProperty, name)
        {
            this.parentProperty = parentProperty;
            this.isNot = isNot;
        }

        /// <summary>
        /// The property whose value is validated.
        /// </summary>
        public FOProperty ParentProperty
        {
            get { return parentProperty; }
        }

        /// <summary>
        /// Gets the component in Xml format; equations and groups wrap it in their own element.
        /// </summary>
        public override string ToXml()
        {
            string xml = "<Id>" + this.Id + "</Id>";
            xml += "<Name>" + this.Name + "</Name>";
            xml += "<IsNot>" + this.isNot.ToString().ToLower() + "</IsNot>";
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
        /// Rules are written with the validator of their class.
        /// </summary>
        public override string ForgeNode()
        {
            return "";
        }
    }
}
