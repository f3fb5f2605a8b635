using System;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// A field of a class; it adds itself to the fields of its class.
    /// </summary>
    [Serializable]
    public class FOField : FONode
    {
        private readonly FOFieldDeclarativeType declarativeType;
        private readonly FOClassType classType;

        public FOField(FOClass parent, string name, FOFieldDeclarativeType declarativeType, FOClassType classType)
            : base(parent, name)
        {
            this.declarativeType = declarativeType;
            this.classType = classType;
            parent.Fields.Add(this);
        }

        public FOClassType ClassType
        {
            get { return classType; }
        }

        /// <summary>
        /// A field is a leaf.
        /// </summary>
        public override FONodeCollection ChildNodes
        {
            get { return null; }
        }

        public override string ToXml()
        {
            string xml = "<Field>";
            xml += "<Id>" + this.Id + "</Id>";
            xml += "<Name>" + this.Name + "</Name>";
            xml += this.declarativeType.ToXml();
            xml += this.ClassType.ToXml();
            return xml + "</Field>";
        }

        public override void RemoveNode(FONode foNode)
        {
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }

        /// <summary>
        /// A field is written with its class.
        /// </summary>
        public override string ForgeNode()
        {
            return "";
        }
    }
}
