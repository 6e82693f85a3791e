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
        public static readonly string Dir = BaseDirectoryWithSeparator();
        public static readonly string Tags = Path.Combine(Dir, "tags.txt");

        /// <summary>
        /// Mono reads no application settings in the runner's domain, whose entry assembly is
        /// unknown, so the middleware address of tests/App.config is given here.
        /// </summary>
        static Program()
        {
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
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = setup.ApplicationBase.TrimEnd('/') + "/";
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>Removes the program's INI files and writes the given ones (name, text pairs).</summary>
        public static void Files(params string[] nameText)
        {
            foreach (string name in new[] { "machine.ini", "detect.ini", "list.ini", "tags.txt" })
            {
                File.Delete(Path.Combine(Dir, name));
            }
            for (int i = 0; i < nameText.Length; i += 2)
            {
                File.WriteAllText(Path.Combine(Dir, nameText[i]), nameText[i + 1]);
            }
            Environment.SetEnvironmentVariable("WEBACCESS_TAGS", Tags);
        }

        public static string Read(string name)
        {
            return File.ReadAllText(Path.Combine(Dir, name));
        }

        public static int FreePort()
        {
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
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>A middleware answer in the shape XmlMsgRecieve reads.</summary>
        public static string Reply(string code, string message, params string[] parameters)
        {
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
        public Func<string, string> Answer = xml => Program.Reply("0B2", "OK");
        public int FailFirst;

        public Peer(int port = 0)
        {
            Url = "http://127.0.0.1:" + (port == 0 ? Program.FreePort() : port) + "/IntegrationEntry3";
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body = "<definitions/>";
                if (context.Request.HttpMethod == "POST")
                {
                    XmlDocument envelope = new XmlDocument();
                    envelope.Load(context.Request.InputStream);
                    string xml = envelope.GetElementsByTagName("invokeSrv")[0].FirstChild.InnerText;
                    if (FailFirst-- > 0)
                    {
                        context.Response.StatusCode = 500;
                        context.Response.Close();
                        continue;
                    }
                    lock (Requests)
                    {
                        Requests.Add(xml);
                    }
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
            listener.Close();
        }
    }
}
