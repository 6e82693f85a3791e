/*
 * Tests MainForm's e-mail and LINE alerts. Each test fills the form's mail or LINE controls
 * through Program.Field, then clicks the test-mail handler or lets a Plant run Tick cycles, and
 * checks what the MailBox or LineNotify receiver captured and what machine.ini holds. Tag values
 * come from the file at Program.Tags, which the tests edit between ticks so that a tag's read
 * fails or succeeds.
 */
using System.IO;
using System.Linq;
using CaptionService;
using MetroFramework.Controls;
using Xunit;

namespace Tests
{
    public class AlertTests
    {
        /// <summary>
        /// Points the SMTP host and port at the local MailBox. The to and cc text is passed on
        /// unchanged, so a caller can supply lists that contain empty entries.
        /// </summary>
        private static void Mail(MainForm form, int port, string to, string cc)
        {
            Program.Field<MetroTextBox>(form, "metroTextBoxSMTP").Text = "127.0.0.1";
            Program.Field<MetroTextBox>(form, "metroTextBoxPort").Text = port.ToString();
            Program.Field<MetroTextBox>(form, "metroTextBoxMailFromAddress").Text = "scada@plant.example";
            Program.Field<MetroTextBox>(form, "metroTextBoxMailToAddress").Text = to;
            Program.Field<MetroTextBox>(form, "metroTextBoxMailCCAddress").Text = cc;
            Program.Field<MetroTextBox>(form, "metroTextBoxMailSubject").Text = "SCADA alert";
            Program.Field<MetroTextBox>(form, "metroTextBoxMailPwd").Text = "pw";
            Program.Field<MetroCheckBox>(form, "metroCheckBoxSsl").Checked = false;
        }

        [Fact]
        public void TestEmailSavesTheSettingsAndDeliversToEveryRecipient()
        {
            Program.Files();
            using (MailBox box = new MailBox())
            using (MainForm form = new MainForm())
            {
                // The to list has empty entries between and after its semicolons. The RCPT lines
                // below expect exactly a, b and the cc address c, so empty entries must be skipped
                // and cc recipients must be added.
                Mail(form, box.Port, "a@plant.example;;b@plant.example;", "c@plant.example");
                Program.Click(form, "metroButtonTestMail_Click");

                string mail = box.Mails[0];
                Assert.Contains("MAIL FROM:<scada@plant.example>", mail);
                Assert.Contains("RCPT TO:<a@plant.example>", mail);
                Assert.Contains("RCPT TO:<b@plant.example>", mail);
                Assert.Contains("RCPT TO:<c@plant.example>", mail);
                Assert.Contains("Subject: SCADA alert", mail);
                Assert.Contains("test e-mail", mail);
                // These values are read only after the click, so they show that the handler itself
                // saves the mail settings to machine.ini, with ssl and port stored as text.
                Assert.Equal("cHc=", SetupIniIP.IniReadValue("mail", "pwd", "machine.ini"));
                Assert.Equal("false", SetupIniIP.IniReadValue("mail", "ssl", "machine.ini"));
                Assert.Equal(box.Port.ToString(), SetupIniIP.IniReadValue("mail", "port", "machine.ini"));
            }
        }

        [Fact]
        public void FailingTagAlertsOnceUntilItReadsBack()
        {
            using (MailBox box = new MailBox())
            using (Plant plant = new Plant("", form =>
            {
                Program.Field<MetroCheckBox>(form, "metroCheckBoxEnableMail").Checked = true;
                Mail(form, box.Port, "operator@plant.example", "");
            }))
            {
                string tags = File.ReadAllText(Program.Tags);
                // The tag named by machine_remark is missing from the tag file, so every tick
                // fails to read it. After two failing ticks there is still a single mail, so the
                // alert fires once and not on each tick.
                plant.Tick();
                plant.Tick();
                Assert.Contains("Tag Communication Error: M01_REMARK", box.Mails[0]);
                Assert.Single(box.Mails);

                // One tick in which the tag reads back clears the alert. Removing the line again
                // makes the next failure send a second mail.
                File.WriteAllText(Program.Tags, tags + "M01_REMARK=ok\n");
                plant.Tick();
                File.WriteAllText(Program.Tags, tags);
                plant.Tick();
                Assert.Equal(2, box.Mails.Count);
                Assert.Contains("Tag Communication Error: M01_REMARK", box.Mails[1]);
            }
        }

        [Fact]
        public void LineAlertCarriesTheWholeTagName()
        {
            using (LineNotify line = new LineNotify())
            using (Plant plant = new Plant("", form =>
            {
                // The characters &, + and % would break a form body if sent raw. An unencoded &
                // would end the message at M01_R, and an unencoded + would turn into a space. The
                // exact match at 825 proves they are encoded.
                SetupIniIP.IniWriteValue("machine_M01", "machine_remark", "M01_R&D+1%", "machine.ini");
                Program.Field<MetroCheckBox>(form, "metroCheckBoxEnableLine").Checked = true;
                Program.Field<MetroTextBox>(form, "metroTextBoxToken").Text = "TOKEN";
            }))
            {
                plant.Tick();
                // The recorded entry is the Authorization value, a space, and then the message,
                // which itself starts with a line break.
                Assert.Equal("Bearer TOKEN \r\nTag Communication Error: M01_R&D+1%", line.Messages.Single());

                // The token is changed directly in dataObj and not in the text box. The next send
                // carries EXPIRED, so the token is read from dataObj each time it sends.
                Program.Field<WaDataStream>(plant.Form, "dataObj").szToken = "EXPIRED";
                File.WriteAllText(Program.Tags, File.ReadAllText(Program.Tags).Replace("M01_GOOD=98", ""));
                plant.Tick();
                // Only M01_GOOD is reported here. The remark tag, which still fails, sends no
                // second alert.
                Assert.Equal("Bearer EXPIRED \r\nTag Communication Error: M01_GOOD", line.Messages[1]);
            }
        }
    }
}
