using System;
using Zenveza.Global.Business;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// A node of the model tree: solution, projects, classes and their members. Its Id and
    /// FullPath are built from its parent's, so a node follows wherever its parent lies.
    /// </summary>
    [Serializable]
    public abstract class FONode : ObjectModelBase, FINode
    {
        private string name;
        private string path;

        /// <summary>
        /// Set by the constructor; classes may be attached to a project or class later.
        /// </summary>
        protected FONode parent;

        protected FONode(FONode parent, string name)
        {
            this.parent = parent;
            this.name = name;
        }

        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// The parent's Id and this name joined by ':', e.g. "Solution:Project:Class"; a node
        /// without parent is known by its name.
        /// </summary>
        public virtual string Id
        {
            get { return parent == null ? Name : parent.Id + ":" + Name; }
        }

        public virtual FONode Parent
        {
            get { return parent; }
        }

        /// <summary>
        /// The folder of this node inside its parent's; the name until another is set.
        /// </summary>
        public virtual string Path
        {
            get { return path ?? Name; }
            set { path = value; }
        }

        /// <summary>
        /// The parent's FullPath with this node's Path added.
        /// </summary>
        public virtual string FullPath
        {
            get { return parent == null ? Path : parent.FullPath + '\\' + Path; }
        }

        /// <summary>
        /// The nodes shown under this one; null for a leaf.
        /// </summary>
        public abstract FONodeCollection ChildNodes { get; }

        public abstract override string ToXml();

        /// <summary>
        /// Remove a child node
        /// </summary>
        public abstract void RemoveNode(FONode foNode);

        /// <summary>
        /// Validates the full node
        /// </summary>
        public abstract OperationResult ValidateNode();

        /// <summary>
        /// Writes the files of this node.
        /// </summary>
        /// <returns>The paths of the written files, one per line.</returns>
        public abstract string ForgeNode();

        /// <summary>
        /// Generates the code for this node; a node without code of its own generates nothing.
        /// </summary>
        public virtual void generateCode()
        {
        }
    }
}
