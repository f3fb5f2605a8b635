using System;
using Zenveza.Forge.Common;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Business
{
    /// <summary>
    /// A project of business classes; it adds itself to the projects of the solution.
    /// </summary>
    [Serializable]
    public class FOBusinessProject : FOProject
    {
        public FOBusinessProject(FOSolution parent, string name, string baseNameSpace)
            : base(parent, name, baseNameSpace, FOProjectType.Library, new FOBusinessClassCollection())
        {
            parent.Projects.Add(this);
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            return "<Project Type=\"Business\">" + base.ToXml() + "</Project>";
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }
    }
}
