using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource
{
    /// <summary>
    /// A property of a data-source class: a column, or a property of a library type.
    /// </summary>
    [Serializable]
    public abstract class FODataSourceProperty : FOProperty
    {
        protected FODataSourceProperty(FODataSourceClass parent, string name, FOPropertyDeclarativeType declarativeType, FOClassType returnType)
            : base(parent, name, declarativeType, returnType)
        {
        }
    }
}
