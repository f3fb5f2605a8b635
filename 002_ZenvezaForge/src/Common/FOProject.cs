using System;
using System.IO;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// A project of the solution. It does not add itself to the solution: each kind of project
    /// adds itself to its list there.
    /// </summary>
    [Serializable]
    public abstract class FOProject : FONode
    {
        private readonly string baseNameSpace;
        private readonly FOProjectType projectType;
        private readonly FOClassCollection classes;

        protected FOProject(FOSolution parent, string name, string baseNameSpace, FOProjectType projectType, FOClassCollection classes)
            : base(parent, name)
        {
            this.baseNameSpace = baseNameSpace;
            this.projectType = projectType;
            this.classes = classes;
        }

        public new FOSolution Parent
        {
            get { return base.Parent as FOSolution; }
        }

        /// <summary>
        /// The namespace the namespaces of the classes are added to.
        /// </summary>
        public string BaseNameSpace
        {
            get { return baseNameSpace; }
        }

        /// <summary>
        /// The classes built with this project as parent.
        /// </summary>
        public FOClassCollection Classes
        {
            get { return classes; }
        }

        public override FONodeCollection ChildNodes
        {
            get { return this.Classes; }
        }

        /// <summary>
        /// Gets the component in Xml format; each kind of project wraps it in its Project element.
        /// </summary>
        public override string ToXml()
        {
            string xml = "<Id>" + this.Id + "</Id>";
            xml += "<Name>" + this.Name + "</Name>";
            xml += "<BaseNameSpace>" + this.BaseNameSpace + "</BaseNameSpace>";
            xml += "<ProjectType>" + this.projectType + "</ProjectType>";
            xml += this.Classes.ToXml();
            return xml;
        }

        public override void RemoveNode(FONode foNode)
        {
            if (foNode is FOClass) this.Classes.Remove(foNode);
        }

        /// <summary>
        /// Creates the project folder; the classes are forged as separate nodes.
        /// </summary>
        public override string ForgeNode()
        {
            Directory.CreateDirectory(this.FullPath);

            return "";
        }
    }
}
