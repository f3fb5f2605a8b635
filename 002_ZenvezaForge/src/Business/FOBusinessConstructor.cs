/*
 * Defines a constructor node belonging to a business class, passing its parent, declarative type
 * and parameters to the base constructor type; validation and node removal do nothing here.
 */
using System;
using Zenveza.Forge.Common;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Business
{
    [Serializable]
    public class FOBusinessConstructor : FOConstructor
    {
        #region Constructors

        /// <summary>
        /// Supplies a new empty parameter collection, so the base always receives a collection even
        /// when no parameters are given.
        /// </summary>
        public FOBusinessConstructor(FOBusinessClass parent, FOConstructorDeclarativeType declarativeType)
            : base(parent, declarativeType, new FOParameterCollection())
        {
        }

        public FOBusinessConstructor(FOBusinessClass parent, FOConstructorDeclarativeType declarativeType, FOParameterCollection parameters)
            : base(parent, declarativeType, parameters)
        {
        }

        #endregion Constructors

        #region Public Methods

        public override OperationResult ValidateNode()
        {
            // No validation is done; callers receive null instead of an OperationResult.
            return null;
        }

        /// <summary>
        /// The given node is ignored, so nothing is removed.
        /// </summary>
        public override void RemoveNode(FONode foNode)
		{
		}

		#endregion Public Methods
	}
}
