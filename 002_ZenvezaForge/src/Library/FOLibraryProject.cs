using System;
using Zenveza.Forge.Common;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Library
{
    /// <summary>
    /// A project of library classes; it adds itself to the projects of the solution.
    /// </summary>
    [Serializable]
    public class FOLibraryProject : FOProject
    {
        public FOLibraryProject(FOSolution parent, string name, string baseNameSpace)
            : base(parent, name, baseNameSpace, FOProjectType.Library, new FOLibraryClassCollection())
        {
            parent.Projects.Add(this);
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            return "<Project Type=\"Library\">" + base.ToXml() + "</Project>";
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }
    }
}
