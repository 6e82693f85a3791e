/*
 * Tests the program's calls to the middleware: loading the standard list during MainForm_Load,
 * going on when the middleware is down, and how SoapClient's GetSFTList and SFTinvokeSrv turn a
 * reply or a failed attempt into an SFTresponse. The last two tests point a SoapClient at a Peer
 * on a free port with SetService, so they do not depend on the configured address.
 */
using System.Linq;
using System.Windows.Forms;
using CaptionService;
using Xunit;

namespace Tests
{
    public class MiddlewareClientTests
    {
        [Fact]
        public void StartLoadsTheStandardListFromTheConfiguredMiddleware()
        {
            // No wsdl_client is given, so the request goes to the configured middleware address on
            // port 9999.
            Program.Files("machine.ini", "[info]\nip=127.0.0.1\nhost_prod=HP\nappid=APP\n");
            using (Peer middleware = new Peer(9999))
            using (MainForm form = new MainForm())
            {
                // Empty entries in the returned list are dropped: Temperature;;Pressure;Speed;
                // yields three names.
                middleware.Answer = xml => Program.Reply("0B2", "OK", "production.edc.process", "Temperature;;Pressure;Speed;");
                Program.Call(form, "MainForm_Load", form, System.EventArgs.Empty);

                Assert.Contains("name=\"api.tags.get\"", middleware.Requests.Single());
                string[] expected = { "Temperature", "Pressure", "Speed" };
                Assert.Equal(expected, Program.Field<ComboBox>(form, "comboBoxSendStandardTag").Items.Cast<string>());
                Assert.Equal(expected, Program.Field<ComboBox>(form, "comboBoxDownloadStandardTag").Items.Cast<string>());
                Assert.Equal(expected, CommonBase.downloadStandardList);
                // list.ini stores the names by position, so list_1 holds Pressure and list_2
                // Speed, matching their combo indexes.
                Assert.Equal("Pressure", SetupIniIP.IniReadValue("list", "list_1", "list.ini"));
                Assert.Equal("Speed", SetupIniIP.IniReadValue("list", "list_2", "list.ini"));
            }
        }

        [Fact]
        public void StartWithTheMiddlewareDownRetriesAndGoesOn()
        {
            // A free port with nothing bound to it stands for a middleware that is down; the host
            // gets a second free port.
            string down = "http://127.0.0.1:" + Program.FreePort() + "/IntegrationEntry3?wsdl";
            Program.Files("machine.ini", "[info]\nip=127.0.0.1\nwsdl_host=http://127.0.0.1:" + Program.FreePort() + "?wsdl\nwsdl_client=" + down + "\n");
            using (MainForm form = new MainForm())
            {
                Program.Call(form, "MainForm_Load", form, System.EventArgs.Empty);
                // The form loads anyway, and its first log line names the unreachable address.
                Assert.Contains(down + " unavailable", (string)Program.Field<ListBox>(form, "listBoxLogger").Items[0]);
            }
        }

        [Fact]
        public void ResultFollowsTheReplyCodeAndMessageTheCall()
        {
            using (Peer middleware = new Peer())
            {
                SoapClient client = new SoapClient();
                client.SetService(middleware.Url);

                middleware.Answer = xml => Program.Reply("0B2", "stored", "api", "A;B");
                SoapClient.SFTresponse resp = client.GetSFTList("<request/>", 1);
                // With code 0B2 both calls give result 1; GetSFTList returns the second parameter
                // as msg while SFTinvokeSrv returns the message.
                Assert.Equal(1, resp.result);
                Assert.Equal("A;B", resp.msg);
                resp = client.SFTinvokeSrv("<request/>", 1);
                Assert.Equal(1, resp.result);
                Assert.Equal("stored", resp.msg);

                middleware.Answer = xml => Program.Reply("0B2", "OK", "api");
                resp = client.GetSFTList("<request/>", 1);
                Assert.Equal(1, resp.result);
                // Without a second parameter GetSFTList gives an empty msg.
                Assert.Equal("", resp.msg);

                middleware.Answer = xml => Program.Reply("0A1", "bad key");
                resp = client.GetSFTList("<request/>", 1);
                // A code other than 0B2 gives -1, and only SFTinvokeSrv keeps the message.
                Assert.Equal(-1, resp.result);
                Assert.Equal("", resp.msg);
                resp = client.SFTinvokeSrv("<request/>", 1);
                Assert.Equal(-1, resp.result);
                Assert.Equal("bad key", resp.msg);
            }
        }

        [Fact]
        public void FailedAttemptsGiveZeroUnlessALaterAttemptSucceeds()
        {
            using (Peer middleware = new Peer())
            {
                SoapClient client = new SoapClient();
                client.SetService(middleware.Url);

                // The second argument is the number of attempts: two failures use both and give 0
                // with the exception text, while a single failure leaves a second attempt that
                // succeeds.
                middleware.FailFirst = 2;
                SoapClient.SFTresponse resp = client.SFTinvokeSrv("<request/>", 2);
                Assert.Equal(0, resp.result);
                Assert.Contains("Exception", resp.msg);

                middleware.FailFirst = 1;
                resp = client.SFTinvokeSrv("<request/>", 2);
                Assert.Equal(1, resp.result);
                Assert.Equal("OK", resp.msg);

                middleware.FailFirst = 1;
                middleware.Answer = xml => Program.Reply("0B2", "OK", "api", "A");
                resp = client.GetSFTList("<request/>", 2);
                Assert.Equal(1, resp.result);
                Assert.Equal("A", resp.msg);
            }
        }
    }
}
