// Stand-in for the LINE Notify service (notify-api.line.me), which cannot be had here. It serves
// HTTPS on 127.0.0.1 with a self-signed certificate, accepts POST /api/notify with
// "Authorization: Bearer TOKEN" and the form field message, answers 200 for the token it was
// started with and 401 otherwise, and records each message on the console and in line.log.
// Usage: mono LineNotify.exe certificate.pfx TOKEN [port, default 443]
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace LineNotify
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            X509Certificate2 certificate = new X509Certificate2(args[0], "");
            string token = args[1];
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 2 ? int.Parse(args[2]) : 443);
            listener.Start();
            Record("LINE Notify stand-in listening at " + listener.LocalEndpoint);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, certificate, token)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client, X509Certificate2 certificate, string token)
        {
            try
            {
                using (SslStream stream = new SslStream(client.GetStream()))
                {
                    stream.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                    string head = ReadHead(stream);
                    string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    int length = 0;
                    string authorization = "";
                    foreach (string line in lines)
                    {
                        int colon = line.IndexOf(':');
                        if (colon < 0) continue;
                        string name = line.Substring(0, colon).Trim().ToLowerInvariant();
                        string value = line.Substring(colon + 1).Trim();
                        if (name == "content-length") length = int.Parse(value);
                        if (name == "authorization") authorization = value;
                    }
                    // The body is read by Content-Length alone. A chunked request, which the LINE
                    // Notify service accepts as any HTTP server does, reaches this stub with no
                    // message.
                    byte[] body = new byte[length];
                    for (int read = 0; read < length;)
                    {
                        read += stream.Read(body, read, length - read);
                    }
                    string message = null;
                    foreach (string pair in Encoding.UTF8.GetString(body).Split('&'))
                    {
                        if (pair.StartsWith("message="))
                        {
                            message = Uri.UnescapeDataString(pair.Substring(8).Replace('+', ' '));
                        }
                    }
                    int status;
                    if (!lines[0].StartsWith("POST /api/notify ")) status = 404;
                    else if (authorization != "Bearer " + token) status = 401;
                    else if (message == null) status = 400;
                    else status = 200;
                    Record(status + " " + lines[0] + (status == 200 ? ": " + message.Trim() : ""));
                    // The JSON body holds only status, while LINE Notify also returns a message
                    // field.
                    byte[] reply = Encoding.UTF8.GetBytes("{\"status\":" + status + "}");
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : " Error") + "\r\nContent-Type: application/json\r\nContent-Length: "
                        + reply.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(answer, 0, answer.Length);
                    stream.Write(reply, 0, reply.Length);
                }
            }
            catch (Exception ex)
            {
                Record("error: " + ex.Message);
            }
            client.Close();
        }

        private static string ReadHead(Stream stream)
        {
            StringBuilder head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n"))
            {
                int b = stream.ReadByte();
                if (b < 0) break;
                head.Append((char)b);
            }
            return head.ToString();
        }

        private static void Record(string text)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text;
            Console.WriteLine(line);
            File.AppendAllText("line.log", line + Environment.NewLine);
        }
    }
}
