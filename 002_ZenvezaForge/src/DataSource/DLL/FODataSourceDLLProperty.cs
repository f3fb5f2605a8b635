using System;
using Zenveza.Forge.Common;

using Zenveza.Global.Common;

namespace Zenveza.Forge.DataSource.DLL
{
    /// <summary>
    /// A property read from a library is never data bound, so classes built only from it derive
    /// from ObjectModelBase.
    /// </summary>
    [Serializable]
    public class FODataSourceDLLProperty : FODataSourceProperty
    {
        #region Constructors

        public FODataSourceDLLProperty(FODataSourceDLLClass parent, String name, FOPropertyDeclarativeType declarativeType, FOClassType returnType) :
            base(parent, name, declarativeType, returnType)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets a value that determines whether this dll property is data bound.
        /// </summary>
        public override bool IsDataBound
        {
            get { return false; }
        }

        /// <summary>
        /// Validates the full node
        /// </summary>
        public override OperationResult ValidateNode()
        {
            return null;
        }

        #endregion
    }
}
