using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource
{
    /// <summary>
    /// A project whose classes describe where data comes from (a database or a library).
    /// </summary>
    [Serializable]
    public abstract class FODataSourceProject : FOProject
    {
        protected FODataSourceProject(FOSolution parent, string name, string baseNameSpace, FOProjectType projectType, FODataSourceClassCollection classes)
            : base(parent, name, baseNameSpace, projectType, classes)
        {
        }
    }
}
