// Stand-in for the licence management web service (LicenseManagementService.asmx) that
// Zenveza.Base's LicenseManagementService client calls. It always refuses: every SOAP call is
// answered with 3 (Blocked). It gives no way to pass the licence check.
// Usage: mono LicenseServer.exe [prefix]   (default prefix http://127.0.0.1:25504/)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace LicenseServer
{
    internal static class Program
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        // The answer to every call: LicenseStatus.Blocked.
        private const int Blocked = 3;

        private static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:25504/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Licence stand-in (always refuses) listening on " + prefix);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        // Answers the operation named in the SOAP body with <OperationResponse><OperationResult>3,
        // in the namespace the request used.
        private static void Answer(HttpListenerContext context)
        {
            var request = new XmlDocument();
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request.LoadXml(reader.ReadToEnd());

            var ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", SoapNamespace);
            var operation = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
            Console.WriteLine(operation.LocalName + ": " + operation.InnerText + " -> " + Blocked);

            string body =
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>" +
                "<" + operation.LocalName + "Response xmlns=\"" + operation.NamespaceURI + "\">" +
                "<" + operation.LocalName + "Result>" + Blocked + "</" + operation.LocalName + "Result>" +
                "</" + operation.LocalName + "Response></soap:Body></soap:Envelope>";

            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
