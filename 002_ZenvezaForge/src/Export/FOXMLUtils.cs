/*
 * Applies an XSLT stylesheet to an XML string and returns the output as text. The stylesheet is
 * read from a path in one overload and from a reader in the other.
 */
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.IO;

namespace Zenveza.Forge.Export
{
	public class FOXMLUtils
	{
		public static string transform(string xmlContents, string xslPath)
		{
			StringWriter sw = new StringWriter();

			XslTransform tr = new System.Xml.Xsl.XslTransform();

			XmlDocument xmldoc = new XmlDocument();
			xmldoc.XmlResolver = null;
			// Malformed input throws here, before the stylesheet is loaded.
			xmldoc.LoadXml(xmlContents);
			// A relative stylesheet path is read from the current directory.
			tr.Load(xslPath);
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			// DTDs are parsed, but with a null resolver no external resource is fetched.
			readerSettings.DtdProcessing = DtdProcessing.Parse;
			readerSettings.XmlResolver = null;
			tr.Transform(new XPathDocument(XmlReader.Create(new StringReader(xmlContents), readerSettings)), null, sw);

			return sw.ToString();
		}

        public static string transform(string xmlContents, XmlReader xmlr)
        {
            StringWriter sw = new StringWriter();
            
            XslTransform tr = new System.Xml.Xsl.XslTransform();

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;

            xmldoc.LoadXml(xmlContents);
            tr.Load(xmlr);
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.DtdProcessing = DtdProcessing.Parse;
            readerSettings.XmlResolver = null;
            tr.Transform(new XPathDocument(XmlReader.Create(new StringReader(xmlContents), readerSettings)), null, sw);

            return sw.ToString();
        }
	}
}
