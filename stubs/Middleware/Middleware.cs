// Stand-in for the EAI middleware (the plant's MES gateway), which cannot be had here. It serves
// the IntegrationEntry SOAP operation invokeSrv over HTTP: GET answers its WSDL; a request whose
// key matches its host and service gets code 0B2; api.tags.get answers the standard tag list read
// from a text file; every other service is recorded on the console and in middleware.log.
// Usage: mono Middleware.exe [prefix, default http://127.0.0.1:9999/] [tag list file, default standard_tags.txt]
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Middleware
{
    public static class Program
    {
        private const string Ns = "http://entry.eai/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private static string listFile;

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:9999/";
            listFile = args.Length > 1 ? args[1] : "standard_tags.txt";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Record("middleware stand-in listening at " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Serve(context);
                }
                catch (Exception ex)
                {
                    Record("error: " + ex.Message);
                    // A failure is answered with a bare 500 and no body. A SOAP 1.1 service sends
                    // a soap:Fault envelope in that case, so the client here sees an HTTP error
                    // rather than a SOAP fault.
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        private static void Serve(HttpListenerContext context)
        {
            string answer;
            if (context.Request.HttpMethod == "GET")
            {
                answer = Wsdl(context.Request.Url.GetLeftPart(UriPartial.Path));
            }
            else
            {
                XmlDocument envelope = new XmlDocument();
                envelope.Load(context.Request.InputStream);
                XmlNode call = envelope.GetElementsByTagName("invokeSrv", Ns)[0];
                string reply = InvokeSrv(call.FirstChild.InnerText);
                answer = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body>"
                    + "<invokeSrvResponse xmlns=\"" + Ns + "\"><invokeSrvResult>" + SecurityElementEscape(reply)
                    + "</invokeSrvResult></invokeSrvResponse></soap:Body></soap:Envelope>";
            }
            byte[] body = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>Answers one request XML with the reply XML.</summary>
        public static string InvokeSrv(string xml)
        {
            XmlDocument request = new XmlDocument();
            request.LoadXml(xml);
            XmlElement root = request.DocumentElement;
            XmlNode host = root.SelectSingleNode("host");
            XmlNode service = root.SelectSingleNode("service");
            string name = service.Attributes["name"].Value;
            if (RequestKey(host.OuterXml + service.OuterXml) != root.GetAttribute("key"))
            {
                Record(name + ": refused, the key does not match the request's host and service");
                return Reply("0A1", "request key does not match host and service", "");
            }
            if (name == "api.tags.get")
            {
                string list = string.Join(";", File.ReadAllLines(listFile));
                Record(name + ": answered " + list);
                return Reply("0B2", "OK", "<parameter key=\"api_name\" type=\"string\">" + SecurityElementEscape(root.SelectSingleNode("payload/param/data_request/datainfo/parameter").InnerText)
                    + "</parameter><parameter key=\"tags\" type=\"string\">" + SecurityElementEscape(list) + "</parameter>");
            }
            XmlNodeList rows = root.SelectNodes("payload/param/data_request/datainfo/parameter/data/row");
            StringBuilder text = new StringBuilder(name);
            foreach (XmlElement row in rows)
            {
                text.Append("\n  row " + row.GetAttribute("seq") + ":");
                foreach (XmlElement field in row.SelectNodes("field"))
                {
                    text.Append(" " + field.GetAttribute("name") + "=" + field.InnerText);
                }
            }
            Record(text.ToString());
            return Reply("0B2", "received " + rows.Count + " row(s)", "");
        }

        private static string RequestKey(string content)
        {
            StringBuilder key = new StringBuilder();
            foreach (byte b in MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(content)))
            {
                key.Append(b.ToString("x2"));
            }
            return key.ToString();
        }

        private static string Reply(string code, string message, string parameters)
        {
            return "<response><code>" + code + "</code><message>" + SecurityElementEscape(message) + "</message><payload><param key=\"std_data\" type=\"xml\">"
                + "<data_response><datainfo>" + parameters + "</datainfo></data_response></param></payload></response>";
        }

        private static string SecurityElementEscape(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }

        private static void Record(string text)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text;
            Console.WriteLine(line);
            File.AppendAllText("middleware.log", line + Environment.NewLine);
        }

        private static string Wsdl(string address)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<definitions xmlns=\"http://schemas.xmlsoap.org/wsdl/\" xmlns:soap=\"http://schemas.xmlsoap.org/wsdl/soap/\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" xmlns:tns=\"" + Ns + "\" targetNamespace=\"" + Ns + "\">"
                + "<types><xs:schema elementFormDefault=\"qualified\" targetNamespace=\"" + Ns + "\">"
                + "<xs:element name=\"invokeSrv\"><xs:complexType><xs:sequence><xs:element name=\"xml\" type=\"xs:string\"/></xs:sequence></xs:complexType></xs:element>"
                + "<xs:element name=\"invokeSrvResponse\"><xs:complexType><xs:sequence><xs:element name=\"invokeSrvResult\" type=\"xs:string\"/></xs:sequence></xs:complexType></xs:element>"
                + "</xs:schema></types>"
                + "<message name=\"invokeSrvIn\"><part name=\"parameters\" element=\"tns:invokeSrv\"/></message>"
                + "<message name=\"invokeSrvOut\"><part name=\"parameters\" element=\"tns:invokeSrvResponse\"/></message>"
                + "<portType name=\"IntegrationEntry\"><operation name=\"invokeSrv\"><input message=\"tns:invokeSrvIn\"/><output message=\"tns:invokeSrvOut\"/></operation></portType>"
                + "<binding name=\"IntegrationEntrySoapBinding\" type=\"tns:IntegrationEntry\"><soap:binding transport=\"http://schemas.xmlsoap.org/soap/http\"/>"
                + "<operation name=\"invokeSrv\"><soap:operation soapAction=\"\"/><input><soap:body use=\"literal\"/></input><output><soap:body use=\"literal\"/></output></operation></binding>"
                + "<service name=\"IntegrationEntryService\"><port name=\"IntegrationEntry\" binding=\"tns:IntegrationEntrySoapBinding\"><soap:address location=\"" + address + "\"/></port></service>"
                + "</definitions>";
        }
    }
}
