/*
 * Shared fixtures for the tests. Program holds the test directory, rewrites the INI and tag files,
 * and reaches MainForm's private fields and handlers by reflection. Peer, MailBox and LineNotify
 * are loopback servers standing in for the SOAP middleware, an SMTP server and the LINE Notify
 * API, each recording what arrives on its own background thread. Plant combines them into a
 * running program: it writes a full machine.ini, detect.ini and tags.txt, loads the form, starts
 * detection and clears the requests sent so far. Tests run one at a time because they share files,
 * the registry DSN, port 9999 and static CommonBase state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using CaptionService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Files, program state and handler calls shared by the tests.</summary>
    public static class Program
    {
        /// <summary>
        /// Static field initialisers run in order, so Dir fixes the base directory before Tags is
        /// built from it.
        /// </summary>
        public static readonly string Dir = BaseDirectoryWithSeparator();
        /// <summary>
        /// Files points the WEBACCESS_TAGS variable at this path, which is where the program reads
        /// and writes tag values.
        /// </summary>
        public static readonly string Tags = Path.Combine(Dir, "tags.txt");

        /// <summary>
        /// Mono reads no application settings in the runner's domain, whose entry assembly is
        /// unknown, so the middleware address of tests/App.config is given here.
        /// </summary>
        static Program()
        {
            // The settings type is found by name through reflection, and setting its indexer
            // changes the middleware address for the rest of the run; this is why every Peer
            // standing for the configured middleware opens port 9999.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(MainForm).Assembly
                .GetType("CaptionService.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["CaptionService_WebReference_IntegrationEntry"] = "http://127.0.0.1:9999/IntegrationEntry3";
        }

        /// <summary>
        /// The runner's domain has no separator at the end of its base directory, which the
        /// program's own domain has and CommonBase.szIniPath relies on; the tests give it one.
        /// </summary>
        private static string BaseDirectoryWithSeparator()
        {
            // The code relies on this non-public property returning the domain's own setup object,
            // so that changing ApplicationBase on it changes BaseDirectory below.
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            // Trimming first leaves exactly one separator either way: /x/bin becomes /x/bin/ and
            // /x/bin/ stays as it is.
            setup.ApplicationBase = setup.ApplicationBase.TrimEnd('/') + "/";
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>Removes the program's INI files and writes the given ones (name, text pairs).</summary>
        public static void Files(params string[] nameText)
        {
            // Deleting all four files first makes each test start from only what it writes;
            // File.Delete does nothing for a file that is absent.
            foreach (string name in new[] { "machine.ini", "detect.ini", "list.ini", "tags.txt" })
            {
                File.Delete(Path.Combine(Dir, name));
            }
            // Arguments come in name, text pairs: Files("machine.ini", "...") writes one file and
            // Files() writes none.
            for (int i = 0; i < nameText.Length; i += 2)
            {
                File.WriteAllText(Path.Combine(Dir, nameText[i]), nameText[i + 1]);
            }
            // Set on every call so the program looks for tags.txt in the test directory even when
            // a test writes none.
            Environment.SetEnvironmentVariable("WEBACCESS_TAGS", Tags);
        }

        public static string Read(string name)
        {
            return File.ReadAllText(Path.Combine(Dir, name));
        }

        public static int FreePort()
        {
            // Binding to port 0 lets the system pick an unused port, which is read back and
            // released for the caller to use.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Calls a private method of the object, as its event wiring would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                // Unwrapping TargetInvocationException makes a failing handler surface its own
                // exception in the test output.
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static void Click(object form, string handler)
        {
            // Handlers get the form itself as sender, matching the (sender, EventArgs) shape of
            // WinForms event handlers.
            Call(form, handler, form, EventArgs.Empty);
        }

        public static T Field<T>(object target, string name)
        {
            // Only non-public instance fields are searched, which is where the form keeps its
            // controls.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>The listener's next request, or null once it is closed.</summary>
        public static HttpListenerContext Next(HttpListener listener)
        {
            try
            {
                // GetContext blocks until a request arrives; closing the listener makes it throw,
                // and the null return then ends the serving loops of Peer and LineNotify.
                return listener.GetContext();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>A middleware answer in the shape XmlMsgRecieve reads.</summary>
        public static string Reply(string code, string message, params string[] parameters)
        {
            // Parameters are placed in datainfo in order, so Reply("0B2", "OK", "api", "A;B")
            // gives two parameter elements, the second holding the list. Values go in unescaped
            // and must not contain XML markup.
            StringBuilder text = new StringBuilder("<response><code>" + code + "</code><message>" + message + "</message><payload><param><data_response><datainfo>");
            foreach (string parameter in parameters)
            {
                text.Append("<parameter>" + parameter + "</parameter>");
            }
            return text.Append("</datainfo></data_response></param></payload></response>").ToString();
        }
    }

    /// <summary>
    /// A SOAP peer on 127.0.0.1 standing for the middleware: GET answers 200, POST hands the
    /// invokeSrv request to Answer and records it; the first FailFirst posts answer 500.
    /// </summary>
    public sealed class Peer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        public readonly List<string> Requests = new List<string>();
        /// <summary>
        /// Answer maps the inner request XML to the reply XML; the default gives code 0B2 and
        /// message OK with no parameters.
        /// </summary>
        public Func<string, string> Answer = xml => Program.Reply("0B2", "OK");
        /// <summary>
        /// Counted down once per POST; while it is positive the post answers 500 and is neither
        /// recorded nor passed to Answer.
        /// </summary>
        public int FailFirst;

        public Peer(int port = 0)
        {
            // Port 0 picks a free port; the path matches the one in the configured middleware
            // address.
            Url = "http://127.0.0.1:" + (port == 0 ? Program.FreePort() : port) + "/IntegrationEntry3";
            // HttpListener prefixes must end with a slash; Url itself stays without one so callers
            // can append ?wsdl.
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            // A background thread does not keep the test process alive after the tests end.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = Program.Next(listener);
                if (context == null)
                {
                    return;
                }
                // Requests other than POST, such as fetching the WSDL, get a bare definitions
                // element with status 200.
                string body = "<definitions/>";
                if (context.Request.HttpMethod == "POST")
                {
                    XmlDocument envelope = new XmlDocument();
                    envelope.Load(context.Request.InputStream);
                    // The program's request XML is the text of the first child of invokeSrv in the
                    // SOAP body.
                    string xml = envelope.GetElementsByTagName("invokeSrv")[0].FirstChild.InnerText;
                    // Post-decrement: with FailFirst 2 the first two posts see 2 and 1 and fail,
                    // the third sees 0 and is served; FailFirst then stays negative, which still
                    // means no failures.
                    if (FailFirst-- > 0)
                    {
                        context.Response.StatusCode = 500;
                        context.Response.Close();
                        continue;
                    }
                    // Requests is also read and cleared by test threads, so every access locks on
                    // the list.
                    lock (Requests)
                    {
                        Requests.Add(xml);
                    }
                    // Answer's reply is escaped into the text of invokeSrvResult, the same way the
                    // request arrived as escaped text.
                    body = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><invokeSrvResponse xmlns=\"http://entry.eai/\"><invokeSrvResult>"
                        + System.Security.SecurityElement.Escape(Answer(xml)) + "</invokeSrvResult></invokeSrvResponse></soap:Body></soap:Envelope>";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            // Closing the listener makes the pending GetContext fail, so Serve returns.
            listener.Close();
        }
    }
}

namespace Tests
{
    /// <summary>
    /// The program started on machine M01 of project Plant1, with the middleware peer on the
    /// configured address answering the standard list Temperature;Pressure;Speed, its own service
    /// hosted at HostUrl, mail and LINE settings saved, and M01 published.
    /// </summary>
    public sealed class Plant : IDisposable
    {
        /// <summary>
        /// Port 9999 is where the program sends middleware calls, by the setting given in Program's
        /// static constructor.
        /// </summary>
        public readonly Peer Middleware = new Peer(9999);
        /// <summary>
        /// The program hosts its own service here, given to it as wsdl_host; a free port keeps it
        /// apart from the peer.
        /// </summary>
        public readonly string HostUrl = "http://127.0.0.1:" + Program.FreePort() + "/";
        public readonly MainForm Form;

        /// <summary>
        /// tags is appended to the tag file, so the default gives M01_REMARK a value; beforePublish
        /// lets a test change the form after load and before detection starts.
        /// </summary>
        public Plant(string tags = "M01_REMARK=running\n", Action<MainForm> beforePublish = null)
        {
            // machine.ini maps M01's fields to tag names, wsdl_client points the program at the
            // peer, detect.ini holds the machine_M01 section as its only entry, and tags.txt gives
            // each of those tags a starting value.
            Program.Files(
                "machine.ini", "[info]\nip=127.0.0.1\nwsdl_host=" + HostUrl + "?wsdl\nwsdl_client=" + Middleware.Url + "?wsdl\nhost_prod=HP\nservice_prod=CROSS\nappid=APP\nacct=ACCT\n"
                    + "[machine_M01]\nproj=Plant1\nip=127.0.0.1\nmachine_no=M01_NO\nmachine_status=M01_STATUS\nmachine_remark=M01_REMARK\n"
                    + "machine_counter_01=M01_COUNT\nmachine_attrno_01=M01_SPEED\nmachine_attrno_T01=speed\nmachine_counters_UD01=M01_GOOD\nmachine_counters_UDT01=good_qty\n"
                    + "machine_standards_0=M01_TEMP\nmachine_counterd_UD01=M01_TARGET\nmachine_counterd_UDT01=target_qty\nmachine_standardd_2=M01_SPEED_SET\n"
                    + "machine_cmdreset_01=M01_RESET\nmachine_cmdreset_T01=reset_counter\n[mail]\nsmtp=mail.plant.example\n[line]\ntoken=SAVED\n",
                "detect.ini", "[machine_M01]\n=\n",
                "tags.txt", "M01_NO=M01\nM01_STATUS=1\nM01_COUNT=100\nM01_SPEED=120\nM01_GOOD=98\nM01_TEMP=65.5\nM01_TARGET=0\nM01_SPEED_SET=0\nM01_RESET=0\n" + tags);
            // Only the api.tags.get request receives the standard list; every other post gets a
            // plain OK.
            Middleware.Answer = xml => xml.Contains("name=\"api.tags.get\"") ? Program.Reply("0B2", "OK", "api", "Temperature;Pressure;Speed") : Program.Reply("0B2", "OK");
            Form = new MainForm();
            Program.Call(Form, "MainForm_Load", Form, EventArgs.Empty);
            if (beforePublish != null)
            {
                beforePublish(Form);
            }
            // Starting detection sends its own requests to the middleware; clearing Requests
            // afterwards leaves it holding only what later calls send.
            Program.Click(Form, "metroButtonStartDect_Click");
            lock (Middleware.Requests)
            {
                Middleware.Requests.Clear();
            }
        }

        /// <summary>One scan, as the monitor timer runs it; returns the requests it sent.</summary>
        public List<XmlDocument> Tick()
        {
            // Calling the timer handler directly runs exactly one scan on the test thread.
            Program.Call(Form, "timer_TickScan", Form, EventArgs.Empty);
            List<XmlDocument> sent = new List<XmlDocument>();
            lock (Middleware.Requests)
            {
                // Parsing every recorded request and clearing the list under one lock means the
                // next Tick starts from an empty list.
                foreach (string xml in Middleware.Requests)
                {
                    XmlDocument request = new XmlDocument();
                    request.LoadXml(xml);
                    sent.Add(request);
                }
                Middleware.Requests.Clear();
            }
            return sent;
        }

        /// <summary>Calls invokeSrv of the program's hosted service and returns its reply.</summary>
        public XmlDocument Download(string xml)
        {
            using (WebClient client = new WebClient())
            {
                client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                // The SOAPAction header names invokeSrv of the IWebService contract, which selects
                // the operation on the hosted service.
                client.Headers["SOAPAction"] = "\"http://tempuri.org/IWebService/invokeSrv\"";
                XmlDocument envelope = new XmlDocument();
                // The request XML travels escaped as the text of the xml element, and the reply's
                // invokeSrvResult text is parsed again as its own document.
                envelope.LoadXml(client.UploadString(HostUrl, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><invokeSrv xmlns=\"http://tempuri.org/\"><xml>"
                    + System.Security.SecurityElement.Escape(xml) + "</xml></invokeSrv></s:Body></s:Envelope>"));
                XmlDocument reply = new XmlDocument();
                reply.LoadXml(envelope.GetElementsByTagName("invokeSrvResult")[0].InnerText);
                return reply;
            }
        }

        public void Dispose()
        {
            // The stop handler runs while the form still exists, before the form and then the peer
            // are disposed.
            Program.Click(Form, "metroButtonStop_Click");
            Form.Dispose();
            Middleware.Dispose();
        }
    }
}

namespace Tests
{
    /// <summary>A small SMTP listener on 127.0.0.1 that records each mail's envelope and text.</summary>
    public sealed class MailBox : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose the port, which Port reports.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<string> Mails = new List<string>();

        public MailBox()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    // AcceptTcpClient throws once Dispose stops the listener, which ends the loop.
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                // Clients are served one at a time on this thread.
                using (client)
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    // The server speaks first with 220, then answers each command with 250 until
                    // QUIT.
                    writer.WriteLine("220 ready");
                    StringBuilder mail = new StringBuilder();
                    // Command lines such as MAIL FROM and RCPT TO are gathered ahead of the
                    // message text, so each recorded mail holds its envelope followed by its body.
                    for (string line = reader.ReadLine(); line != null && !line.StartsWith("QUIT"); line = reader.ReadLine())
                    {
                        if (line.StartsWith("DATA"))
                        {
                            writer.WriteLine("354 go on");
                            // After 354 the body is read up to the line holding a single dot,
                            // which is not kept.
                            for (string text = reader.ReadLine(); text != "."; text = reader.ReadLine())
                            {
                                mail.AppendLine(text);
                            }
                            lock (Mails)
                            {
                                Mails.Add(mail.ToString());
                            }
                            // Clearing after each DATA lets one connection send several mails,
                            // each recorded with only its own envelope.
                            mail.Clear();
                        }
                        else
                        {
                            mail.AppendLine(line);
                        }
                        writer.WriteLine("250 OK");
                    }
                    writer.WriteLine("221 bye");
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}

namespace Tests
{
    /// <summary>
    /// The LINE Notify service on 127.0.0.1: requests for https://notify-api.line.me/ are sent
    /// here over HTTP, and each post is recorded as its Authorization header and its message
    /// field, decoded as a form is. It answers 401 to any token but TOKEN.
    /// </summary>
    public sealed class LineNotify : IDisposable, IWebRequestCreate
    {
        /// <summary>
        /// Static, so the most recently created instance is where Create sends every request.
        /// </summary>
        private static string address;
        private readonly HttpListener listener = new HttpListener();
        public readonly List<string> Messages = new List<string>();

        public LineNotify()
        {
            address = "http://127.0.0.1:" + Program.FreePort() + "/";
            // After this, WebRequest.Create calls this object for any URI under the service's
            // https prefix, so the program's requests come here with only the scheme and host
            // changed.
            WebRequest.RegisterPrefix("https://notify-api.line.me/", this);
            listener.Prefixes.Add(address);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public WebRequest Create(Uri uri)
        {
            // Path and query are kept, minus the leading slash: a request for /x?y goes to address
            // + x?y.
            return WebRequest.Create(address + uri.PathAndQuery.Substring(1));
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = Program.Next(listener);
                if (context == null)
                {
                    return;
                }
                // The form body is split on & and only the message field is kept, URL-decoded so +
                // and %xx escapes become text.
                string form = new StreamReader(context.Request.InputStream).ReadToEnd();
                foreach (string pair in form.Split('&'))
                {
                    if (pair.StartsWith("message="))
                    {
                        lock (Messages)
                        {
                            // Each record is the Authorization header, a space and the message, as
                            // in Bearer TOKEN hello.
                            Messages.Add(context.Request.Headers["Authorization"] + " " + WebUtility.UrlDecode(pair.Substring(8)));
                        }
                    }
                }
                // The status is set after the message is recorded, so messages sent with a wrong
                // token still appear in Messages.
                context.Response.StatusCode = context.Request.Headers["Authorization"] == "Bearer TOKEN" ? 200 : 401;
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
