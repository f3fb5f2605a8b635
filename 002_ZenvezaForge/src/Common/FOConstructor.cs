using System;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// A constructor of a class; it adds itself to the constructors of its class and is named
    /// after it.
    /// </summary>
    [Serializable]
    public abstract class FOConstructor : FONode
    {
        private readonly FOConstructorDeclarativeType declarativeType;
        private readonly FOParameterCollection parameters;

        protected FOConstructor(FOClass parent, FOConstructorDeclarativeType declarativeType)
            : this(parent, declarativeType, new FOParameterCollection())
        {
        }

        protected FOConstructor(FOClass parent, FOConstructorDeclarativeType declarativeType, FOParameterCollection parameters)
            : base(parent, parent.Name)
        {
            this.declarativeType = declarativeType;
            this.parameters = parameters;
            parent.Constructors.Add(this);
        }

        /// <summary>
        /// The class Id and the signature, e.g. "...:Customer:Customer(System.Int32)", so the
        /// constructors of a class differ.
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
            string xml = "<Constructor>";
            xml += "<Id>" + this.Id + "</Id>";
            xml += "<Name>" + this.Name + "</Name>";
            xml += this.declarativeType.ToXml();
            xml += this.parameters.ToXml();
            return xml + "</Constructor>";
        }

        /// <summary>
        /// A constructor is written with its class.
        /// </summary>
        public override string ForgeNode()
        {
            return "";
        }
    }
}
