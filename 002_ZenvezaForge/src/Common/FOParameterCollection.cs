/*
 * Holds the parameters of a constructor or method. The typed Add, AddRange and Remove pass
 * straight to the base list, Name is fixed, and Signature joins the parameter types in list order.
 */
using System;

namespace Zenveza.Forge.Common
{
    [Serializable]
    public class FOParameterCollection : FONodeCollection
    {
        /// <summary>
        /// The name is fixed as "Parameters", and anything assigned to it is dropped.
        /// </summary>
        public override string Name { get { return "Parameters"; } set { } }

        public int Add(FOParameter item) { return base.Add(item); }

        public void AddRange(FOParameterCollection items) { base.AddRange(items); }

        public void Remove(FOParameter item) { base.Remove(item); }

        /// <summary>
        /// The parameter types in brackets, e.g. "(System.Int32,System.String)".
        /// </summary>
        internal string Signature
        {
            // The first parameter gets no comma in front of it. For example, Int32 then String
            // gives "(System.Int32,System.String)", and an empty list gives "()".
            get
            {
                string signature = "";
                foreach (FOParameter parameter in List)
                    signature += (signature == "" ? "" : ",") + parameter.ClassType.FullName;
                return "(" + signature + ")";
            }
        }

        public override Type StrongType { get { return typeof(FOParameter); } }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml() { return "<Parameters>" + base.ToXml() + "</Parameters>"; }
    }
}
