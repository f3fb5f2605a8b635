using System;
using Zenveza.Forge.Common;
using Zenveza.Global.Common;

namespace Zenveza.Forge.DataSource.DLL
{
    /// <summary>
    /// A project of the types of a library; it adds itself to the projects of the solution. Its
    /// base namespace is empty, so its classes keep the namespaces of their types.
    /// </summary>
    [Serializable]
    public class FODataSourceDLLProject : FODataSourceProject
    {
        public FODataSourceDLLProject(FOSolution parent, string name)
            : base(parent, name, "", FOProjectType.Library, new FODataSourceDLLClassCollection())
        {
            parent.Projects.Add(this);
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            return "<Project Type=\"DLL\">" + base.ToXml() + "</Project>";
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }
    }
}
