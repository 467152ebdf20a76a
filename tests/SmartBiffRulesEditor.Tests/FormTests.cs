/*
 * The start of the program and the settings it keeps from one start to the next.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartBiffRulesEditor.Tests
{
    /// <summary>
    /// Checks the main window at start-up and what it keeps between starts. Most tests open the
    /// form through a Driver, change controls or settings, and dispose it to close the form. They
    /// then open a second Driver with fresh: false to read back what was stored.
    /// Properties.Settings.Default and Settings.Instance are static and live across tests, so each
    /// test sets or reloads them itself before the second start.
    /// </summary>
    public class FormTests
    {
        [Fact]
        public void StartOpensTheWindowWithItsControls()
        {
            using (Driver d = new Driver())
            {
                // With nothing loaded, button1 is expected on and button2 off, and no dialog may
                // have been recorded during start-up.
                Assert.Equal("SmartBiffRulesEditor", d.Form.Text);
                Assert.True(d.Form.Visible);
                Assert.NotNull(d.Form.Icon);
                Assert.NotNull(d.Get<Button>("btnUp").Image);
                Assert.NotNull(d.Get<Button>("btnDown").Image);
                Assert.True(d.Get<Button>("button1").Enabled);
                Assert.False(d.Get<Button>("button2").Enabled);
                Assert.True(d.Get<AxWMPLib.AxWindowsMediaPlayer>("axWindowsMediaPlayer1").Visible);
                Assert.Empty(d.Dialogs);
            }
        }

        [Fact]
        public void SizeSplittersRingtonesAndLastPlistComeBackAtTheNextStart()
        {
            string plist = SamplePlist.Write();
            // No file is written at this path, so the later check compares only the stored path of
            // the ringtone, not the file.
            string tone = Path.Combine(Path.GetDirectoryName(plist), "a.caf");
            using (Driver d = new Driver())
            {
                d.Form.ClientSize = new Size(900, 640);
                d.Get<SplitContainer>("splitMain").SplitterDistance = 600;
                d.Get<SplitContainer>("splitInput").SplitterDistance = 200;
                d.Get<ListBox>("lsbCaf").Items.Add(new Caf(tone));
                d.Call("importXml", plist);
                // Setting XmlPath makes the second start load this plist again, which the final
                // check shows by finding its first rule, Family.
                Settings.Instance.XmlPath = plist;
            }
            // Reload drops the in-memory values, so the second start sees only what closing the
            // first form saved.
            Properties.Settings.Default.Reload();
            using (Driver d = new Driver(fresh: false))
            {
                Assert.Equal(new Size(900, 640), d.Form.ClientSize);
                Assert.Equal(600, d.Get<SplitContainer>("splitMain").SplitterDistance);
                Assert.Equal(200, d.Get<SplitContainer>("splitInput").SplitterDistance);
                Assert.Equal(tone, d.Get<ListBox>("lsbCaf").Items.Cast<Caf>().Single().FilePath);
                Assert.Equal(plist, Settings.Instance.XmlPath);
                Assert.Equal("Family", d.Plist.Rules[0].RuleName);
            }
        }

        [Fact]
        public void WithChkUacTheSettingsFileBesideTheProgramIsWrittenAndReadAtTheNextStart()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmartBiffRulesEditor.settings.xml");
            // Deleting the file first makes the existence check prove that this run wrote it.
            File.Delete(file);
            string plist = SamplePlist.Write();
            using (Driver d = new Driver())
            {
                d.Get<CheckBox>("chkUAC").Checked = true;
                Settings.Instance.XmlPath = plist;
            }
            Assert.True(File.Exists(file));
            // Clearing the stored settings object leaves the file beside the program as the only
            // source for XmlPath, so the second start shows that the file is read when chkUAC was
            // saved as checked.
            Properties.Settings.Default.settings = null;
            using (Driver d = new Driver(fresh: false))
            {
                Assert.True(d.Get<CheckBox>("chkUAC").Checked);
                Assert.Equal(plist, Settings.Instance.XmlPath);
                Assert.NotNull(d.Plist);
            }
            File.Delete(file);
        }

        [Fact]
        public void WithoutChkUacTheSettingsFileBesideTheProgramIsNotRead()
        {
            // The file beside the program holds a ringtone but no XmlPath, while the stored
            // settings hold XmlPath with UAC off. The second start must take the stored XmlPath
            // and must not list the file's other.caf.
            Settings.Instance = new Settings { CafList = new[] { new Caf("other.caf") } };
            Settings.SaveToXmlFile();
            string plist = SamplePlist.Write();
            Properties.Settings.Default.UAC = false;
            Properties.Settings.Default.settings = new Settings { XmlPath = plist };
            using (Driver d = new Driver(fresh: false))
            {
                Assert.Equal(plist, Settings.Instance.XmlPath);
                Assert.Empty(d.Get<ListBox>("lsbCaf").Items);
            }
            // Removing the file keeps it from being read by later tests that start the form.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmartBiffRulesEditor.settings.xml"));
        }
    }
}
