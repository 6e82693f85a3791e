/*
 * Drives a Plant, built from tag text and an optional callback that edits the form, through
 * successive Tick calls. Each Tick returns the XML requests sent during that tick. The tests then
 * check the service names, the rows flattened by Rows, the key, prod and host attributes, the
 * values written to machine.ini and the state of the form's controls. The checks show that each
 * tick sends only what changed since the previous one, and that the reply code sets the light
 * colour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using CaptionService;
using MetroFramework.Controls;
using Xunit;

namespace Tests
{
    public class ScanTests
    {
        /// <summary>
        /// SelectSingleNode returns null when nothing matches, so a request without a service name
        /// fails here with a null reference instead of returning a value.
        /// </summary>
        private static string Service(XmlDocument request)
        {
            return request.SelectSingleNode("request/service/@name").Value;
        }

        /// <summary>Each row as "seq:field=value,field=value", report_datetime left out.</summary>
        private static List<string> Rows(XmlDocument request)
        {
            // Fields keep their document order and '//row' finds rows at any depth, so comparing
            // Rows output checks order as well as values, for example
            // "1:machine_no=M01,machine_status=1,remark=running".
            return request.SelectNodes("//row").Cast<XmlElement>().Select(row => row.GetAttribute("seq") + ":" + string.Join(",",
                row.SelectNodes("field").Cast<XmlElement>().Where(f => f.GetAttribute("name") != "report_datetime").Select(f => f.GetAttribute("name") + "=" + f.InnerText))).ToList();
        }

        /// <summary>
        /// Mail is turned on in the setup callback, then three ticks run: a full first send, an
        /// unchanged tick, and a tick after one tag changes.
        /// </summary>
        [Fact]
        public void PublishSendsWhatChangedEachTick()
        {
            using (Plant plant = new Plant("M01_REMARK=running\n", form =>
            {
                Program.Field<MetroCheckBox>(form, "metroCheckBoxEnableMail").Checked = true;
                Program.Field<MetroTextBox>(form, "metroTextBoxMailToAddress").Text = "operator@plant.example";
            }))
            {
                // These values are already in machine.ini and Add is already disabled once the
                // Plant has been built, before any Tick.
                Assert.Equal("true", SetupIniIP.IniReadValue("info", "auto", "machine.ini"));
                Assert.Equal("mail.plant.example", SetupIniIP.IniReadValue("mail", "smtp", "machine.ini"));
                Assert.Equal("SAVED", SetupIniIP.IniReadValue("line", "token", "machine.ini"));
                Assert.False(Program.Field<MetroButton>(plant.Form, "metroButtonAdd").Enabled);

                List<XmlDocument> sent = plant.Tick();
                // The first tick sends three requests in this fixed order: status, then
                // production, then parameter.
                Assert.Equal(new[] { "change.machine.status.process", "production.edc.process", "parameter.check.process" }, sent.Select(Service));
                Assert.Equal(new[] { "1:machine_no=M01,machine_status=1,remark=running" }, Rows(sent[0]));
                // plot_no and carrier_no are still sent as fields even when they are empty.
                Assert.Equal(new[] { "1:machine_no=M01,plot_no=,carrier_no=,attrib_no=01,attrib_value=100",
                    "2:machine_no=M01,plot_no=,carrier_no=,attrib_no=good_qty,attrib_value=98",
                    "3:machine_no=M01,plot_no=,carrier_no=,attrib_no=Temperature,attrib_value=65.5" }, Rows(sent[1]));
                Assert.Equal(new[] { "1:machine_no=M01,attrib_no=speed,attrib_value=120" }, Rows(sent[2]));
                foreach (XmlDocument request in sent)
                {
                    // The key must be the lowercase hex MD5 of the UTF-8 bytes of the host
                    // element's outer XML followed by the service element's outer XML.
                    byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(request.SelectSingleNode("request/host").OuterXml + request.SelectSingleNode("request/service").OuterXml));
                    Assert.Equal(string.Concat(hash.Select(b => b.ToString("x2"))), request.DocumentElement.GetAttribute("key"));
                    Assert.Equal("HP", request.SelectSingleNode("request/host/@prod").Value);
                    Assert.Equal("CROSS", request.SelectSingleNode("request/service/@prod").Value);
                }
                Assert.Equal(Color.MediumSpringGreen, Program.Field<MetroLabel>(plant.Form, "metroLabelLight").BackColor);

                // Nothing has changed since the last tick, so nothing is sent.
                Assert.Empty(plant.Tick());

                // Only M01_GOOD changes, from 98 to 99, so the next tick sends a single production
                // request with just the good_qty row, again numbered 1.
                File.WriteAllText(Program.Tags, File.ReadAllText(Program.Tags).Replace("M01_GOOD=98", "M01_GOOD=99"));
                sent = plant.Tick();
                Assert.Equal("production.edc.process", Service(sent.Single()));
                Assert.Equal(new[] { "1:machine_no=M01,plot_no=,carrier_no=,attrib_no=good_qty,attrib_value=99" }, Rows(sent[0]));

                // Stopping sets auto back to "false" and enables Add again.
                Program.Click(plant.Form, "metroButtonStopDect_Click");
                Assert.Equal("false", SetupIniIP.IniReadValue("info", "auto", "machine.ini"));
                Assert.True(Program.Field<MetroButton>(plant.Form, "metroButtonAdd").Enabled);
            }
        }

        /// <summary>
        /// M02 is given a machine_no tag but no status tag.
        /// </summary>
        [Fact]
        public void AMachineWithoutAStatusTagSendsNoStatusOfTheMachineBefore()
        {
            using (Plant plant = new Plant("M01_REMARK=running\nM02_NO=M02\n", form =>
            {
                SetupIniIP.IniWriteValue("machine_M02", "machine_no", "M02_NO", "machine.ini");
                // The section is added to machine.ini and its name to szDetectList, which
                // registers M02 alongside M01.
                CommonBase.szDetectList.Add("machine_M02");
            }))
            {
                // Only M01's row appears in the status request.
                Assert.Equal(new[] { "1:machine_no=M01,machine_status=1,remark=running" }, Rows(plant.Tick()[0]));
            }
        }

        [Fact]
        public void NegativeStatusIsNotSentAndAnotherCodeTurnsTheLightOrange()
        {
            using (Plant plant = new Plant())
            {
                // The status tag is changed to -1 before the first tick.
                File.WriteAllText(Program.Tags, File.ReadAllText(Program.Tags).Replace("M01_STATUS=1", "M01_STATUS=-1"));
                // Every request is answered with code "0A1" and the text "refused".
                plant.Middleware.Answer = xml => Program.Reply("0A1", "refused");
                Assert.DoesNotContain("change.machine.status.process", plant.Tick().Select(Service));
                // That reply turns the light DarkOrange, where the earlier test saw
                // MediumSpringGreen after its sends.
                Assert.Equal(Color.DarkOrange, Program.Field<MetroLabel>(plant.Form, "metroLabelLight").BackColor);
            }
        }
    }
}
