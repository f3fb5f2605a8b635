using System;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// A method of a class; it adds itself to the methods of its class.
    /// </summary>
    [Serializable]
    public class FOMethod : FONode
    {
        private readonly FOMethodDeclarativeType declarativeType;
        private readonly FOClassType returnType;
        private readonly FOParameterCollection parameters;

        public FOMethod(FOClass parent, string name, FOMethodDeclarativeType declarativeType, FOClassType returnType, FOParameterCollection parameters)
            : base(parent, name)
        {
            this.declarativeType = declarativeType;
            this.returnType = returnType;
            this.parameters = parameters;
            parent.Methods.Add(this);
        }

        /// <summary>
        /// The class Id and the signature, e.g. "...:Customer:Find(System.String)", so overloads
        /// differ.
        /// </summary>
        public override string Id
        {
            get { return Parent.Id + ":" + Name + this.parameters.Signature; }
        }

        public override FONodeCollection ChildNodes
        {
            get { return this.parameters; }
        }

        public override string ToXml()
        {
            string xml = "<Method>";
            xml += "<Id>" + this.Id + "</Id>";
            xml += "<Name>" + this.Name + "</Name>";
            xml += this.declarativeType.ToXml();
            xml += this.returnType.ToXml();
            xml += this.parameters.ToXml();
            return xml + "</Method>";
        }

        public override void RemoveNode(FONode foNode)
        {
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }

        /// <summary>
        /// A method is written with its class.
        /// </summary>
        public override string ForgeNode()
        {
            return "";
        }
    }
}
