/*
 * Exercises MainForm's configuration editor against a real SQLite file registered under an ODBC
 * DSN in the registry, and against INI files in the test directory. Database builds the project,
 * node and six tag tables and points the DSN's DBQ value at the file. Each test then rewrites the
 * INI files with Program.Files, creates a form and drives it by setting control fields and calling
 * private handlers by name through Program. The tests cover the project and tag lists, a missing
 * DSN or file, a full commit, load and delete of a machine section, and the detection list rules.
 */
using System.IO;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using CaptionService;
using MetroFramework.Controls;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// Registry path under HKLM whose DBQ value names the database file; Database writes it and
        /// NoDsnOrNoFileGivesNoProjects removes and rewrites it.
        /// </summary>
        private const string Dsn = @"SOFTWARE\ODBC\ODBC.INI\bwdb_access";

        /// <summary>
        /// A configuration database of two projects, registered as the DSN; opened outside the
        /// ambient transaction that Mono's ServiceHost leaves on the thread (see stubs/OleDb).
        /// </summary>
        private static string Database()
        {
            string file = Path.Combine(Program.Dir, "bwcfg.db");
            // Deleting first gives each test a fresh file, since CREATE TABLE would fail on tables
            // left by an earlier run.
            File.Delete(file);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            using (SqliteCommand command = connection.CreateCommand())
            {
                // Only Open runs inside the suppressed scope; the command below runs after the
                // scope is disposed, on the connection already opened.
                using (new TransactionScope(TransactionScopeOption.Suppress))
                {
                    connection.Open();
                }
                // Tags reach projects through pNode: node 10 belongs to project 1 and node 20 to
                // project 2, so Plant1 owns one tag in each of the six tables and O'Neil only the
                // analog tag OTHER. The doubled quote is SQL escaping and stores the name O'Neil,
                // giving the program a project name that contains an apostrophe.
                command.CommandText = "CREATE TABLE pProject (ProjIdbw INTEGER, ProjName TEXT, ProjIP TEXT, AccessSecurityCode TEXT); CREATE TABLE pNode (ProjNodeIdbw INTEGER, ProjIdbw INTEGER);"
                    + string.Concat(new[] { "tAnalog", "tDiscrete", "tText", "tAcc", "tCalcAnalog", "tCalcDiscrete" }.Select(t => "CREATE TABLE " + t + " (ProjNodeIdbw INTEGER, TagName TEXT);"))
                    + "INSERT INTO pProject VALUES (1, 'Plant1', '10.1.1.1', 'A1'), (2, 'O''Neil', '10.1.1.2', 'A2'); INSERT INTO pNode VALUES (10, 1), (20, 2);"
                    + "INSERT INTO tText VALUES (10, 'NO'); INSERT INTO tAnalog VALUES (10, 'STATUS'), (20, 'OTHER'); INSERT INTO tAcc VALUES (10, 'COUNT');"
                    + "INSERT INTO tDiscrete VALUES (10, 'RESET'); INSERT INTO tCalcAnalog VALUES (10, 'AVG'); INSERT INTO tCalcDiscrete VALUES (10, 'ALARM');";
                command.ExecuteNonQuery();
            }
            // CreateSubKey opens the key when it already exists, so repeated runs just overwrite
            // DBQ.
            Registry.LocalMachine.CreateSubKey(Dsn).SetValue("DBQ", file);
            return file;
        }

        private static void Choose(ComboBox combo, string item)
        {
            // Setting SelectedItem changes the selected index and so raises the combo's selection
            // event, which is how the form reacts to a pick.
            combo.SelectedItem = item;
        }

        [Fact]
        public void ProjectsAndTheirTagsFillTheListsAndAFieldTakesTheSelectedTag()
        {
            // With no arguments Files only deletes the INI and tag files, so the form starts with
            // no machine sections.
            Program.Files();
            string file = Database();
            using (MainForm form = new MainForm())
            {
                MetroComboBox projects = Program.Field<MetroComboBox>(form, "comboBoxWaProj");
                // Projects come in name order, not id order: O'Neil (id 2) is listed before Plant1
                // (id 1).
                Assert.Equal(new[] { "O'Neil", "Plant1" }, projects.Items.Cast<string>());

                Choose(projects, "Plant1");
                ListBox tags = Program.Field<ListBox>(form, "listBoxTagList");
                // Selecting Plant1 gathers its tags from all six tag tables into one alphabetical
                // list and shows the project's ProjIP.
                Assert.Equal(new[] { "ALARM", "AVG", "COUNT", "NO", "RESET", "STATUS" }, tags.Items.Cast<string>());
                Assert.Equal("10.1.1.1", Program.Field<MetroLabel>(form, "metroLabelProjIP").Text);

                tags.SelectedItem = "NO";
                // The machine-number box's click handler copies the tag selected in the list into
                // the box.
                Program.Click(form, "metroTextBoxMachineNo_Click");
                Assert.Equal("NO", Program.Field<MetroTextBox>(form, "metroTextBoxMachineNo").Text);

                Choose(projects, "O'Neil");
                // Choosing another project replaces the tag list rather than adding to it.
                Assert.Equal(new[] { "OTHER" }, tags.Items.Cast<string>());

                // A row is added behind the form's back, again opened outside the ambient
                // transaction, so only the refresh button can make it appear.
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
                using (SqliteCommand command = new SqliteCommand("INSERT INTO pProject VALUES (3, 'Plant3', '', '')", connection))
                using (new TransactionScope(TransactionScopeOption.Suppress))
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                Program.Click(form, "metroButtonRefreshList_Click");
                Assert.Equal(new[] { "O'Neil", "Plant1", "Plant3" }, projects.Items.Cast<string>());
            }
        }

        [Fact]
        public void NoDsnOrNoFileGivesNoProjects()
        {
            Program.Files();
            Database();
            // Removing the DSN key after building the database leaves the form no way to find the
            // file, so the project list starts empty.
            Registry.LocalMachine.DeleteSubKeyTree(Dsn);
            using (MainForm form = new MainForm())
            {
                Assert.Empty(Program.Field<MetroComboBox>(form, "comboBoxWaProj").Items);

                // The DSN now names a file that does not exist; the refresh must give no projects
                // and, as the last assert checks, must not create that file.
                Registry.LocalMachine.CreateSubKey(Dsn).SetValue("DBQ", Path.Combine(Program.Dir, "missing.db"));
                Program.Click(form, "metroButtonRefreshList_Click");
                Assert.Empty(Program.Field<MetroComboBox>(form, "comboBoxWaProj").Items);
                Assert.False(File.Exists(Path.Combine(Program.Dir, "missing.db")));
            }
        }

        [Fact]
        public void EditorCommitsAMachineLoadsItBackAndDeletesIt()
        {
            Program.Files();
            Database();
            // The peer listens on 9999, the middleware address set in Program's static
            // constructor, so the standard-list request from MainForm_Load reaches it and its
            // answer fills the standard-tag combos with Temperature, Pressure and Speed.
            using (Peer middleware = new Peer(9999))
            using (MainForm form = new MainForm())
            {
                middleware.Answer = xml => Program.Reply("0B2", "OK", "api", "Temperature;Pressure;Speed");
                // MainForm_Load is called directly since the form is never shown; it fills the
                // standard-tag lists that SelectedIndex 1 and 2 below depend on.
                Program.Call(form, "MainForm_Load", form, System.EventArgs.Empty);
                Choose(Program.Field<MetroComboBox>(form, "comboBoxWaProj"), "Plant1");
                ComboBox name = Program.Field<ComboBox>(form, "comboBoxMachineName");
                name.Text = "M05";
                Program.Field<MetroTextBox>(form, "metroTextBoxMachineNo").Text = "NO";
                Program.Field<MetroTextBox>(form, "metroTextBoxMachineStatus").Text = "STATUS";
                Program.Field<MetroTextBox>(form, "metroTextBoxMachineCounter").Text = "COUNT";
                // Each Add handler files its text boxes' values as the next numbered entry of its
                // group, which is why the committed keys below end in 01.
                Program.Click(form, "metroButtonAddCounter_Click");
                Program.Field<MetroTextBox>(form, "metroTextBoxMachineAttrNo").Text = "AVG";
                Program.Field<MetroTextBox>(form, "metroTextBoxMachineAttrNoText").Text = "average";
                Program.Click(form, "metroButtonAddAttrNo_Click");
                Program.Field<MetroTextBox>(form, "metroTextBoxSendUD").Text = "COUNT";
                Program.Field<MetroTextBox>(form, "metroTextBoxSendUDText").Text = "good";
                Program.Click(form, "metroButtonAddSendUD_Click");
                // Standard tags are keyed by the combo index, not a counter: index 1 (Pressure)
                // gives machine_standards_1 and index 2 (Speed) gives machine_standardd_2.
                Program.Field<ComboBox>(form, "comboBoxSendStandardTag").SelectedIndex = 1;
                Program.Field<MetroTextBox>(form, "metroTextBoxSendStandardTag").Text = "STATUS";
                Program.Click(form, "metroButtonAddSendStandardTag_Click");
                Program.Field<MetroTextBox>(form, "metroTextBoxDownloadUD").Text = "COUNT";
                Program.Field<MetroTextBox>(form, "metroTextBoxDownloadUDText").Text = "target";
                Program.Click(form, "metroButtonAddDownloadUD_Click");
                Program.Field<ComboBox>(form, "comboBoxDownloadStandardTag").SelectedIndex = 2;
                Program.Field<MetroTextBox>(form, "metroTextBoxDownloadStandardTag").Text = "AVG";
                Program.Click(form, "metroButtonAddDownloadStandardTag_Click");
                Program.Field<MetroTextBox>(form, "metroTextBoxCommandReset").Text = "RESET";
                Program.Field<MetroTextBox>(form, "metroTextBoxCommandResetText").Text = "reset";
                Program.Click(form, "metroButtonAddCommandReset_Click");
                Program.Click(form, "metroButtonCommitIni_Click");

                // The section must hold exactly these keys in this order, with an empty
                // machine_remark since no remark tag was given; ip comes from Plant1's row in
                // pProject.
                string[] expected = { "proj=Plant1", "ip=10.1.1.1", "machine_no=NO", "machine_status=STATUS", "machine_remark=", "machine_counter_01=COUNT",
                    "machine_attrno_01=AVG", "machine_attrno_T01=average", "machine_counters_UD01=COUNT", "machine_counters_UDT01=good",
                    "machine_counterd_UD01=COUNT", "machine_counterd_UDT01=target", "machine_standards_1=STATUS", "machine_standardd_2=AVG",
                    "machine_cmdreset_01=RESET", "machine_cmdreset_T01=reset" };
                // Only the lines between the [machine_M05] header and the next blank line or
                // section header are compared.
                Assert.Equal(expected, Program.Read("machine.ini").Split('\n').SkipWhile(l => l != "[machine_M05]").Skip(1).TakeWhile(l => l != "" && !l.StartsWith("[")));
                // A commit clears the editor fields and lists the new section by its section name
                // in comboBoxMachine.
                Assert.Equal("", Program.Field<MetroTextBox>(form, "metroTextBoxMachineNo").Text);
                Assert.Equal(new[] { "machine_M05" }, Program.Field<ComboBox>(form, "comboBoxMachine").Items.Cast<string>());

                // Picking the saved machine name reloads every field from the INI, and the
                // standard-tag values land in the static CommonBase arrays at their combo indexes.
                name.SelectedItem = "M05";
                Assert.Equal("NO", Program.Field<MetroTextBox>(form, "metroTextBoxMachineNo").Text);
                Assert.Equal("COUNT", Program.Field<MetroTextBox>(form, "metroTextBoxMachineCounter").Text);
                Assert.Equal("average", Program.Field<MetroTextBox>(form, "metroTextBoxMachineAttrNoText").Text);
                Assert.Equal("good", Program.Field<MetroTextBox>(form, "metroTextBoxSendUDText").Text);
                Assert.Equal("target", Program.Field<MetroTextBox>(form, "metroTextBoxDownloadUDText").Text);
                Assert.Equal("reset", Program.Field<MetroTextBox>(form, "metroTextBoxCommandResetText").Text);
                Assert.Equal("STATUS", CommonBase.szSendStandardTag[1]);
                Assert.Equal("AVG", CommonBase.szDownloadStandardTag[2]);

                Program.Field<ComboBox>(form, "comboBoxSendStandardTag").SelectedIndex = -1;
                Program.Field<ComboBox>(form, "comboBoxDownloadStandardTag").SelectedIndex = -1;

                // Deleting removes the whole section and empties the machine-name list, since M05
                // was its only entry.
                Program.Click(form, "metroButtonDeleteIni_Click");
                Assert.DoesNotContain("machine_M05", Program.Read("machine.ini"));
                Assert.Empty(name.Items);
            }
        }

        [Fact]
        public void DetectionListTakesOneProjectAndNoDuplicates()
        {
            Program.Files("machine.ini", "[machine_A]\nproj=Plant1\nip=10.1.1.1\n[machine_B]\nproj=Plant2\nip=10.1.1.2\n[machine_C]\nproj=Plant1\nip=10.1.1.1\n");
            using (MainForm form = new MainForm())
            {
                ComboBox machines = Program.Field<ComboBox>(form, "comboBoxMachine");
                ListBox detect = Program.Field<ListBox>(form, "listBoxMachine");
                // Adding A, B, A, C leaves A and C: B is refused because the list already holds a
                // Plant1 machine, and the second A is a duplicate.
                foreach (string machine in new[] { "machine_A", "machine_B", "machine_A", "machine_C" })
                {
                    machines.SelectedItem = machine;
                    Program.Click(form, "metroButtonAdd_Click");
                }
                Assert.Equal(new[] { "machine_A", "machine_C" }, detect.Items.Cast<string>());
                // The detection IP label shows the ip of the project the list holds.
                Assert.Equal("10.1.1.1", Program.Field<MetroLabel>(form, "metroLabelDetectIP").Text);

                // Once the list is emptied a machine of another project is accepted, and
                // CommonBase.szDetectList mirrors the list box.
                foreach (string machine in new[] { "machine_A", "machine_C" })
                {
                    detect.SelectedItem = machine;
                    Program.Click(form, "metroButtonDelete_Click");
                }
                machines.SelectedItem = "machine_B";
                Program.Click(form, "metroButtonAdd_Click");
                Assert.Equal(new[] { "machine_B" }, CommonBase.szDetectList);
                Assert.Equal("10.1.1.2", Program.Field<MetroLabel>(form, "metroLabelDetectIP").Text);

                Program.Click(form, "metroButtonClear_Click");
                Assert.Empty(detect.Items);
            }
        }
    }
}
