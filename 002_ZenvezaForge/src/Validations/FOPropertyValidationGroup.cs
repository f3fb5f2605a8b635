/*
 * A validation group holds child rules or groups and the operator that joins them. A root group is
 * built on a property. A nested group is built on a parent group, takes that group's property and,
 * through the base constructor, adds itself to the parent's Nodes. ToXml puts the base Id, Name
 * and IsNot first, then the operator and the children's XML. ChildNodes hands out the same
 * collection as Nodes.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Validations
{
    /// <summary>
    /// Rules combined by And or Or.
    /// </summary>
    [Serializable]
    public class FOPropertyValidationGroup : FOPropertyValidationNode
    {
        private readonly FOPropertyValidationGroupOperator groupOperator;
        private readonly FOPropertyValidationNodeCollection nodes = new FOPropertyValidationNodeCollection();

        /// <summary>
        /// The root group of the rules of a property.
        /// </summary>
        public FOPropertyValidationGroup(FOProperty parentProperty, string name, bool isNot, FOPropertyValidationGroupOperator groupOperator)
            : base(parentProperty, name, isNot)
        {
            this.groupOperator = groupOperator;
        }

        /// <summary>
        /// The base constructor already appends this group to parent.Nodes, so callers must not add
        /// it again.
        /// </summary>
        public FOPropertyValidationGroup(FOPropertyValidationGroup parent, string name, bool isNot, FOPropertyValidationGroupOperator groupOperator)
            : base(parent, name, isNot)
        {
            this.groupOperator = groupOperator;
        }

        /// <summary>
        /// The rules and groups of this group.
        /// </summary>
        public FOPropertyValidationNodeCollection Nodes
        {
            get { return nodes; }
        }

        public override FONodeCollection ChildNodes
        {
            get { return this.Nodes; }
        }

        public override string ToXml()
        {
            string xml = "<Group>";
            xml += base.ToXml();
            xml += "<Operator>" + this.groupOperator + "</Operator>";
            xml += "<Nodes>" + this.Nodes.ToXml() + "</Nodes>";
            return xml + "</Group>";
        }

        public override void RemoveNode(FONode foNode)
        {
            // Nodes of any other type are ignored without error.
            if (foNode is FOPropertyValidationNode) this.Nodes.Remove(foNode);
        }
    }
}
