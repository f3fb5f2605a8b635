using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource
{
    /// <summary>
    /// A class of a data-source project: a table or view of a database, or a type of a library.
    /// It is declared public.
    /// </summary>
    [Serializable]
    public abstract class FODataSourceClass : FOClass
    {
        protected FODataSourceClass(FODataSourceProject parent, string name, string nameSpace, FOClassCollection childClasses, FOFieldCollection fields, FOConstructorCollection constructors, FOPropertyCollection properties, FOMethodCollection methods)
            : base(parent, name, nameSpace, new FOClassDeclarativeType(AccessModifierAttribute.Public, InheritanceModifierAttribute.None), childClasses, fields, constructors, properties, methods)
        {
        }
    }
}
