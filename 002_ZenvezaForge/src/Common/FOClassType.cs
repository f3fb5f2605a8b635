using System;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// The type of a field, property, parameter or return value: a class of the model (ClassRef)
    /// or a .NET type known only by its name.
    /// </summary>
    [Serializable]
    public class FOClassType
    {
        private readonly FOClass classRef;
        private readonly string nameSpace;
        private readonly string name;
        private readonly bool isArray;

        /// <summary>
        /// The type of a class of the model; its name follows the class.
        /// </summary>
        public FOClassType(FOClass classRef, bool isArray)
        {
            this.classRef = classRef;
            this.isArray = isArray;
        }

        private FOClassType(string nameSpace, string name, bool isArray)
        {
            this.nameSpace = nameSpace;
            this.name = name;
            this.isArray = isArray;
        }

        /// <summary>
        /// The type of a .NET type, or of an array of it when isArray; it has no ClassRef.
        /// </summary>
        public static FOClassType CreateFromType(Type type, bool isArray)
        {
            return new FOClassType(type.Namespace, type.Name, isArray);
        }

        public FOClass ClassRef
        {
            get { return classRef; }
        }

        public string NameSpace
        {
            get { return classRef != null ? classRef.FullNameSpace : nameSpace; }
        }

        /// <summary>
        /// Namespace and name, with "[]" for an array, e.g. "System.Byte[]".
        /// </summary>
        public string FullName
        {
            get
            {
                string typeName = classRef != null ? classRef.Name : name;
                return (String.IsNullOrEmpty(NameSpace) ? typeName : NameSpace + "." + typeName) + (isArray ? "[]" : "");
            }
        }

        public string ToXml()
        {
            return "<ClassType><NameSpace>" + NameSpace + "</NameSpace><FullName>" + FullName + "</FullName></ClassType>";
        }
    }
}
