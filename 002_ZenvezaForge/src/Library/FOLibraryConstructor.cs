/*
 * Constructor node for a library class: it passes its owning class and declarative type to
 * FOConstructor and adds no validation or removal logic.
 */
using System;
using Zenveza.Forge.Common;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Library
{
    [Serializable]
    public class FOLibraryConstructor : FOConstructor
    {
        /// <summary>
        /// The parent must be an FOLibraryClass, so this node only attaches to library classes.
        /// </summary>
        public FOLibraryConstructor(FOLibraryClass parent, FOConstructorDeclarativeType declarativeType) : base(parent, declarativeType)
        {
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }

        public override void RemoveNode(FONode foNode)
        {
        }
    }
}
