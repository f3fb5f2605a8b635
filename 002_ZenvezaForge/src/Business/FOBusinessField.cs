/*
 * A business-class field that passes its parent class, name, declarative type and class type
 * unchanged to the base field.
 */
using System;

using Zenveza.Global.Common;

using Zenveza.Forge.Common;

namespace Zenveza.Forge.Business
{
    [Serializable]
    public class FOBusinessField : FOField
    {
        public FOBusinessField(FOBusinessClass parent, string name, FOFieldDeclarativeType declarativeType, FOClassType type): base(parent, name, declarativeType, type) { }
    }
}
