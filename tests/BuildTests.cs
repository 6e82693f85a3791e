/*
 * Checks that a new MainForm shows wsdl_host, host_prod and appid from the [info] section of
 * machine.ini, and that with only ip given the WSDL box falls back to that ip on port 9990.
 */
using CaptionService;
using MetroFramework.Controls;
using Xunit;

namespace Tests
{
    public class BuildTests
    {
        [Fact]
        public void MainFormShowsMachineIniAndFallsBackToPort9990()
        {
            Program.Files("machine.ini", "[info]\nip=127.0.0.1\nwsdl_host=http://127.0.0.1:8123?wsdl\nhost_prod=HOSTPROD\nappid=APP\n");
            using (MainForm form = new MainForm())
            {
                Assert.Equal("http://127.0.0.1:8123?wsdl", Program.Field<MetroTextBox>(form, "metroTextBoxHostWSDL").Text);
                Assert.Equal("HOSTPROD", Program.Field<MetroTextBox>(form, "metroTextBoxHostProdName").Text);
                Assert.Equal("APP", Program.Field<MetroTextBox>(form, "metroTextBoxAppID").Text);
            }

            Program.Files("machine.ini", "[info]\nip=127.0.0.1\n");
            using (MainForm form = new MainForm())
            {
                Assert.Equal("http://127.0.0.1:9990?wsdl", Program.Field<MetroTextBox>(form, "metroTextBoxHostWSDL").Text);
            }
        }
    }
}
