/*
 * Exercises SetupIniIP's INI helpers through files that Program.Files prepares under Program.Dir.
 * A missing file, section or key reads as "". A write keeps every other line, and a null key
 * removes a whole section. An empty key and value list an empty section once, in first-write
 * order. A bare file name resolves to Program.Dir whatever the current directory is.
 */
using System.Collections.Generic;
using System.IO;
using CaptionService;
using Xunit;

namespace Tests
{
    public class SetupIniIPTests
    {
        [Fact]
        public void MissingFileSectionOrKeyReadsEmpty()
        {
            // With no files prepared, reading returns "" and the section list is empty; neither
            // call throws.
            Program.Files();
            Assert.Equal("", SetupIniIP.IniReadValue("info", "port", "machine.ini"));
            Assert.Empty(SetupIniIP.GetAllSections(Program.Dir + "machine.ini"));
            // The file holds only [info] ip, so the absent section mail and the absent key port
            // both read "".
            Program.Files("machine.ini", "[info]\nip=10.0.0.1\n");
            Assert.Equal("", SetupIniIP.IniReadValue("mail", "ip", "machine.ini"));
            Assert.Equal("", SetupIniIP.IniReadValue("info", "port", "machine.ini"));
        }

        [Fact]
        public void WritesKeepTheRestOfTheFileAndNullKeyRemovesOneSection()
        {
            Program.Files("machine.ini", "[info]\nip=10.0.0.1\nport=9990\n[machine_A]\nproj=P\n[machine_B]\nproj=Q\n");
            // These writes cover three cases: replacing an existing key, adding a key to an
            // existing section, and creating a new section.
            SetupIniIP.IniWriteValue("info", "ip", "10.0.0.2", "machine.ini");
            SetupIniIP.IniWriteValue("machine_A", "ip", "10.0.0.3", "machine.ini");
            SetupIniIP.IniWriteValue("line", "token", "T", "machine.ini");
            Assert.Equal("10.0.0.2", SetupIniIP.IniReadValue("info", "ip", "machine.ini"));
            Assert.Equal("9990", SetupIniIP.IniReadValue("info", "port", "machine.ini"));
            Assert.Equal("10.0.0.3", SetupIniIP.IniReadValue("machine_A", "ip", "machine.ini"));
            Assert.Equal("P", SetupIniIP.IniReadValue("machine_A", "proj", "machine.ini"));

            // A null key with a null value removes machine_A and all its keys. The other sections
            // stay in order, with the newly written line still last.
            SetupIniIP.IniWriteValue("machine_A", null, null, "machine.ini");
            Assert.Equal(new List<string> { "info", "machine_B", "line" }, SetupIniIP.GetAllSections(Program.Dir + "machine.ini"));
            Assert.Equal("Q", SetupIniIP.IniReadValue("machine_B", "proj", "machine.ini"));
            Assert.Equal("", SetupIniIP.IniReadValue("machine_A", "proj", "machine.ini"));
        }

        [Fact]
        public void BlankEntryKeepsAnEmptySectionListedInOrder()
        {
            Program.Files();
            // An empty key and value create the section with no entry. Writing machine_B a second
            // time neither duplicates it nor moves it.
            SetupIniIP.IniWriteValue("machine_B", "", "", "detect.ini");
            SetupIniIP.IniWriteValue("machine_A", "", "", "detect.ini");
            SetupIniIP.IniWriteValue("machine_B", "", "", "detect.ini");
            Assert.Equal(new List<string> { "machine_B", "machine_A" }, SetupIniIP.GetAllSections(Program.Dir + "detect.ini"));
        }

        [Fact]
        public void BareNameReachesTheBaseDirectoryFromAnotherWorkingDirectory()
        {
            Program.Files();
            string before = Directory.GetCurrentDirectory();
            // The working directory is moved away, and the finally block restores it so that later
            // tests are not affected.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            try
            {
                SetupIniIP.IniWriteValue("info", "port", "9991", "machine.ini");
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
            }
            // The write must have gone to the file under Program.Dir, not to the temp directory.
            Assert.Contains("port=9991", Program.Read("machine.ini"));
        }
    }
}
