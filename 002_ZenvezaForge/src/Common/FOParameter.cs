using System;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// A parameter of a constructor or method, kept in the parameter collection it is given.
    /// </summary>
    [Serializable]
    public class FOParameter : FONode
    {
        private readonly FOClassType classType;

        public FOParameter(string name, FOClassType classType)
            : base(null, name)
        {
            this.classType = classType;
        }

        public FOClassType ClassType
        {
            get { return classType; }
        }

        /// <summary>
        /// A parameter is a leaf.
        /// </summary>
        public override FONodeCollection ChildNodes
        {
            get { return null; }
        }

        public override string ToXml()
        {
            return "<Parameter><Name>" + this.Name + "</Name>" + this.ClassType.ToXml() + "</Parameter>";
        }

        public override void RemoveNode(FONode foNode)
        {
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }

        public override string ForgeNode()
        {
            return "";
        }
    }
}
