/*
 * A class node in a library project that supplies library-specific member collections to its
 * FOClass base.
 */
using Zenveza.Forge.Common;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Library
{
    [System.Serializable]
    public class FOLibraryClass : FOClass
    {
        /// <summary>
        /// The base receives new, empty collections, in order: nested classes, fields,
        /// constructors, properties and methods.
        /// </summary>
        public FOLibraryClass(FOLibraryProject parent,string name, string nameSpace, FOClassDeclarativeType declarativeType)
            : base(parent,name,nameSpace,declarativeType,new FOLibraryClassCollection(),new FOLibraryFieldCollection(), new FOLibraryConstructorCollection(),
            new FOLibraryPropertyCollection(),new FOLibraryMethodCollection()
            ){}

        #region Overrides
        public override Common.FONodeCollection ChildNodes
        {
            get
            {
                // A new list is built on each read, holding fields, constructors, properties and
                // methods in that order. The nested-class collection is not added.
                var list = new FONodeCollection();
                list.AddRange(Fields);
                list.AddRange(Constructors);
                list.AddRange(Properties);
                list.AddRange(Methods);
                return list;
            }
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }
        #endregion
    }
}
