using System;
using Zenveza.Forge.Common;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Forms.Win
{
    /// <summary>
    /// A project of Windows forms; it adds itself to the projects of the solution.
    /// </summary>
    [Serializable]
    public class FOWinFormProject : FOProject
    {
        public FOWinFormProject(FOSolution parent, string name, string baseNameSpace)
            : base(parent, name, baseNameSpace, FOProjectType.WinForm, new FOClassCollection())
        {
            parent.Projects.Add(this);
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            return "<Project Type=\"WinForm\">" + base.ToXml() + "</Project>";
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }
    }
}
