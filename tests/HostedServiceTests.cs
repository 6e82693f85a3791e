/*
 * Drives the program's hosted invokeSrv service through a Plant and checks both its replies and
 * their effect on tags.txt. Request builds an upload message with the program's own
 * XmlMsgMachineUpload types and XmlParser, one row holding machine_no, a report time and the given
 * fields; Answer reads back the srvcode and status description.
 */
using System.IO;
using System.Xml;
using CaptionService;
using MetroFramework.Controls;
using Xunit;

namespace Tests
{
    public class HostedServiceTests
    {
        /// <summary>A request shaped like the program's uploads, one row of the given fields.</summary>
        private static string Request(string key, string machine, params string[] nameValue)
        {
            XmlMsgMachineUpload request = new XmlMsgMachineUpload();
            request.payload.param.data_request.datainfo.parameter.key = key;
            // Pairs in nameValue become string fields after the two fixed ones: Request(key,
            // "M01", "attr_no", "Speed", "attr_value", "80") gives four fields.
            XmlMachineRow row = new XmlMachineRow { seq = 1 };
            row.field.Add(new MachineField { name = "machine_no", type = "string", value = machine });
            row.field.Add(new MachineField { name = "report_datetime", type = "date", value = "20261213120000" });
            for (int i = 0; i < nameValue.Length; i += 2)
            {
                row.field.Add(new MachineField { name = nameValue[i], type = "string", value = nameValue[i + 1] });
            }
            request.payload.param.data_request.datainfo.parameter.data.row.Add(row);
            return XmlParser.Serialize(request);
        }

        private static string Answer(XmlDocument reply)
        {
            // The reply's srvcode and the description attribute of its status element are joined
            // with one space.
            return reply.SelectSingleNode("response/srvcode").InnerText + " " + reply.SelectSingleNode("//status/@description").Value;
        }

        [Fact]
        public void MiddlewareDownloadsCountersAndCommandsIntoTags()
        {
            using (Plant plant = new Plant())
            {
                // Once detection has started, the host address box is locked.
                Assert.False(Program.Field<MetroTextBox>(plant.Form, "metroTextBoxHostWSDL").Enabled);
                plant.Tick();

                // target_qty is the text configured for M01_TARGET in the Plant's INI, while Speed
                // is entry 2 of the standard list, which the INI maps to M01_SPEED_SET; both
                // values end up in tags.txt below.
                XmlDocument reply = plant.Download(Request("production_edc", "M01", "plot_no", "", "carrier_no", "", "attr_no", "target_qty", "attr_value", "500"));
                Assert.Equal("000 成功接收生產數據", Answer(reply));
                reply = plant.Download(Request("production_edc", "M01", "plot_no", "", "carrier_no", "", "attr_no", "Speed", "attr_value", "80"));
                Assert.Equal("000 成功接收生產數據", Answer(reply));
                // reset_counter is the text configured for the M01_RESET command.
                reply = plant.Download(Request("remote_command", "M01", "command_no", "reset_counter", "command_value", "1"));
                Assert.Equal("000 成功接遠端命令", Answer(reply));

                string tags = File.ReadAllText(Program.Tags);
                Assert.Contains("M01_TARGET=500", tags);
                Assert.Contains("M01_SPEED_SET=80", tags);
                Assert.Contains("M01_RESET=1", tags);
                // The log path is relative, so it resolves against the current directory rather
                // than Program.Dir.
                Assert.Contains("成功接遠端命令", File.ReadAllText("xmlRec.log"));
            }
        }

        [Fact]
        public void UnknownMachineServiceOrXmlIsRefused()
        {
            using (Plant plant = new Plant())
            {
                plant.Tick();
                // M99 has no section, so both services refuse it with code 100; an unknown key and
                // a document that does not parse get the same other reply.
                Assert.Equal("100 找不到對應的設備編號 (Machine No)", Answer(plant.Download(Request("production_edc", "M99", "plot_no", "", "carrier_no", "", "attr_no", "target_qty", "attr_value", "5"))));
                Assert.Equal("100 找不到對應的設備編號 (Machine No)", Answer(plant.Download(Request("remote_command", "M99", "command_no", "reset_counter", "command_value", "1"))));
                Assert.Equal("100 找不到對應的服務名稱", Answer(plant.Download(Request("machine_delete", "M01"))));
                Assert.Equal("100 找不到對應的服務名稱", Answer(plant.Download("<request><unclosed>")));
            }
        }
    }
}
