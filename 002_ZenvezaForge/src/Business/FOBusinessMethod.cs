/*
 * A method of a business class, differing from FOMethod only in the parent's type; FOMethod's
 * constructor adds it to that parent's Methods.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Business
{
    [Serializable]
    public class FOBusinessMethod : FOMethod
    {
        public FOBusinessMethod(FOBusinessClass parent, string name, FOMethodDeclarativeType declarativeType, FOClassType returnType, FOParameterCollection parameters)
            : base(parent, name, declarativeType, returnType, parameters)
        {
        }
    }
}
