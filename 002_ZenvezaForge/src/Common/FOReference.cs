/*
 * Models a file that a project refers to, together with the assemblies loaded from it. The path
 * given to the constructor becomes the node's Path. The assemblies are kept in a plain list, not
 * as child nodes, and ToXml writes each one out by its full name.
 */
using System;
using System.Collections.Generic;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// A file a project refers to, with the assemblies loaded from it.
    /// </summary>
    [Serializable]
    public class FOReference : FONode
    {
        /// <summary>
        /// The list is created once and handed out as it is by Assemblies, so callers fill it
        /// directly.
        /// </summary>
        private readonly List<FOAssembly> assemblies = new List<FOAssembly>();

        public FOReference(FOProject parent, string name, string path)
            : base(parent, name)
        {
            // Setting Path replaces the fallback to Name. FullPath then joins this path after the
            // project's FullPath with a backslash.
            this.Path = path;
        }

        public List<FOAssembly> Assemblies
        {
            get { return assemblies; }
        }

        /// <summary>
        /// The assemblies are not nodes.
        /// </summary>
        public override FONodeCollection ChildNodes
        {
            get { return null; }
        }

        public override string ToXml()
        {
            // Unlike the project and property XML, this element has no Id.
            string xml = "<Reference>";
            xml += "<Name>" + this.Name + "</Name>";
            xml += "<Path>" + this.Path + "</Path>";
            xml += "<Assemblies>";
            // Each assembly adds one Assembly element in list order. An empty list still writes an
            // empty Assemblies element.
            foreach (FOAssembly foAssembly in this.Assemblies)
                xml += "<Assembly>" + foAssembly.Assembly.FullName + "</Assembly>";
            xml += "</Assemblies>";
            return xml + "</Reference>";
        }

        public override void RemoveNode(FONode foNode)
        {
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }

        /// <summary>
        /// A reference writes no file.
        /// </summary>
        public override string ForgeNode()
        {
            return "";
        }
    }
}
