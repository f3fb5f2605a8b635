/*
 * Builds tab-indented XML text from an object's public instance properties by reflection, using
 * the runtime type name as the root element. Plain serializable values become escaped text
 * elements. Collections become a wrapper element holding their text items plus the output of each
 * item's own ToXml. Other property values whose type has a ToXml method are nested through that
 * method. FormatXml can reparse the result to reindent it.
 */
using System.Collections;
using System.Linq;
using System.Reflection;

namespace Zenveza.Global.Common
{
    public abstract class ObjectXmlSerializer
    {
        public static string ToXml(object obj)
        {
            return ToXml(obj, obj.GetType().Name, 0);
        }

        public static string ToXml(object obj, string name, int tabCount)
        {
            if (obj != null)
            {
                string xml = GetTabs(tabCount) + "<" + obj.GetType().Name + ">\r\n";

                PropertyInfo[] properties = obj.GetType().GetProperties();
                // Static and indexed properties are left out.
                foreach (var pi in properties.Where(item => !item.GetGetMethod().IsStatic && item.GetIndexParameters().Length == 0))
                {
                    // String is IEnumerable but is treated here as a value. A null value prints as
                    // an empty element, and text is escaped, so A&B is written as A&amp;B.
                    if (pi.PropertyType.IsSerializable && (pi.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(pi.PropertyType)))
                    {
                        xml = xml + (GetTabs(tabCount + 1) + "<" + pi.Name + ">" + System.Security.SecurityElement.Escape(System.Convert.ToString(pi.GetValue(obj, null))) + "</" + pi.Name + ">\r\n");
                    }
                    else if (typeof(IEnumerable).IsAssignableFrom(pi.PropertyType))
                    {
                        xml = xml + GetTabs(tabCount + 1) + "<" + pi.Name + ">\r\n";
                        // A null collection is treated as empty and leaves an empty wrapper
                        // element.
                        foreach (object item in (IEnumerable)pi.GetValue(obj, null) ?? new object[0])
                        {
                            // Text items, such as an owner's telephones, are written as values.
                            if (item is string) xml += GetTabs(tabCount + 2) + "<String>" + System.Security.SecurityElement.Escape((string)item) + "</String>\r\n";
                            // Items without a public ToXml method, strings included, add nothing
                            // more after this point.
                            if (item.GetType().GetMethod("ToXml") == null) continue;
                            MethodInfo mi = item.GetType().GetMethod("ToXml");
                            // The nested ToXml is called without arguments, so its indentation is
                            // its own, not tabCount + 2.
                            xml += mi.Invoke(item, null);
                        }

                        xml = xml + "</" + pi.Name + ">\r\n";
                    }
                    else if (pi.PropertyType.GetMethod("ToXml") != null)
                    {
                        MethodInfo mi = pi.PropertyType.GetMethod("ToXml");
                        xml = xml + GetTabs(tabCount + 1) + "<" + pi.Name + ">\r\n";
                        xml += mi.Invoke(pi.GetValue(obj, null), null);
                        xml = xml + "</" + pi.Name + ">\r\n";
                    }
                }

                xml = xml + GetTabs(tabCount) + "</" + obj.GetType().Name + ">\r\n";

                return xml;
            }
            // A null object yields this fixed placeholder instead of an element.
            return "<xml></xml>";
        }

        /// <summary>
        /// The input must be well-formed XML with a single root, otherwise loading throws
        /// XmlException.
        /// </summary>
        public static string FormatXml(string xmlToFormat)
        {
            var xdoc = new System.Xml.XmlDocument();
            xdoc.Load(new System.IO.StringReader(xmlToFormat));

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            using (var xtw = new System.Xml.XmlTextWriter(new System.IO.StringWriter(sb)))
            {
                xtw.Formatting = System.Xml.Formatting.Indented;
                xdoc.Save(xtw);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Zero or a negative count gives an empty string; 2 gives two tab characters.
        /// </summary>
        private static string GetTabs(int tabCount)
        {
            string tabs = "";

            for (int i = 0; i < tabCount; i++)
            {
                tabs += "\t";
            }

            return tabs;
        }
    }
}
