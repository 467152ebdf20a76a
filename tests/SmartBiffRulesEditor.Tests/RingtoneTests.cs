/*
 * The ringtone list: files dropped on it, copying and deleting its items, playing one, dragging
 * one onto a ringtone box, and Caf's own calls.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SmartBiffRulesEditor.Tests
{
    /// <summary>
    /// Exercises the ringtone list and Caf on real files written to new folders. Drops reach the
    /// form's handler as FileDrop data objects, and the key and menu handlers act on the selected
    /// list item. Playback by double-click is checked against the player, and a drag onto a
    /// DragDropTextBox is checked against the plist. The last two tests call Caf directly, with no
    /// form.
    /// </summary>
    public class RingtoneTests
    {
        private static string[] Write(string dir, params string[] names)
        {
            return names.Select(n =>
            {
                string path = Path.Combine(dir, n);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // Each file holds its own relative name as its text, so a copy can be traced back
                // to its source. Any subfolders in the name are created first.
                File.WriteAllText(path, n);
                return path;
            }).ToArray();
        }

        private static DataObject Files(params string[] paths)
        {
            return new DataObject(DataFormats.FileDrop, paths);
        }

        private static string[] Names(ListBox list)
        {
            return list.Items.Cast<Caf>().Select(c => c.FileName).ToArray();
        }

        [Fact]
        public void DroppedCafAndAiffFilesAreListedOnceThenCopiedAndDeleted()
        {
            string dir = SamplePlist.NewFolder();
            string[] files = Write(dir, "a.caf", "b.aiff", "c.aif", "d.txt");
            using (Driver d = new Driver())
            {
                ListBox list = d.Get<ListBox>("lsbCaf");
                // Dropping all four files and then a.caf again must list three entries, each once.
                // The .aiff and .aif files become .caf files beside the source, d.txt is ignored
                // and the repeated drop adds nothing. The folder listing shows that b.aiff and
                // c.aif are replaced by b.caf and c.caf.
                d.Drop("lsbCaf_DragDrop", list, Files(files));
                d.Drop("lsbCaf_DragDrop", list, Files(files[0]));
                Assert.Equal(new[] { "a.caf", "b.caf", "c.caf" }, Names(list));
                Assert.Equal(new[] { "a.caf", "b.caf", "c.caf", "d.txt" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Empty(d.Dialogs);

                list.SelectedIndex = 1;
                // Ctrl+C copies the selected file name, Delete removes the selected entry from the
                // list, and the menu item copies the same way Ctrl+C does.
                d.Key("lsbCaf_KeyDown", Keys.Control | Keys.C);
                Assert.Equal("b.caf", Clipboard.GetText());
                d.Key("lsbCaf_KeyDown", Keys.Delete);
                Assert.Equal(new[] { "a.caf", "c.caf" }, Names(list));
                list.SelectedIndex = 1;
                d.Click("クリップボードにコピーToolStripMenuItem_Click");
                Assert.Equal("c.caf", Clipboard.GetText());
            }
        }

        [Fact]
        public void AiffWhoseCafNameIsTakenAsksWhetherToGoOn()
        {
            string[] files = Write(SamplePlist.NewFolder(), "e.aif", "e.caf", "f.caf");
            using (Driver d = new Driver())
            {
                ListBox list = d.Get<ListBox>("lsbCaf");
                // e.caf already exists, so converting e.aif raises a question. The answer No
                // cancels the whole drop, so even f.caf stays out. The answer Yes goes on without
                // e, so only f.caf is listed and e.aif stays in place. Each drop records one
                // dialog entry.
                d.Answer = DialogResult.No;
                d.Drop("lsbCaf_DragDrop", list, Files(files[0], files[2]));
                Assert.Empty(Names(list));
                d.Answer = DialogResult.Yes;
                d.Drop("lsbCaf_DragDrop", list, Files(files[0], files[2]));
                Assert.Equal(new[] { "f.caf" }, Names(list));
                Assert.Equal(new[] { "エラー", "エラー" }, d.Dialogs);
                Assert.True(File.Exists(files[0]));
            }
        }

        [Fact]
        public void DoubleClickedRingtoneIsPlayedFromAnAifCopyThatClosingRemoves()
        {
            string dir = SamplePlist.NewFolder();
            string tone = Write(dir, "ring.caf")[0];
            // Playback copies the tone to an .aif file under Caf.GetTempPath. The copy still holds
            // the text ring.caf, so it matches the source.
            string aif = Path.Combine(Caf.GetTempPath(), "ring.aif");
            using (Driver d = new Driver())
            {
                ListBox list = d.Get<ListBox>("lsbCaf");
                list.Items.Add(new Caf(tone));
                list.Items.Add(new Caf(Path.Combine(dir, "gone.caf")));
                list.SelectedIndex = 0;
                d.Click("lsbCaf_DoubleClick");
                Assert.Equal("ring.caf", File.ReadAllText(aif));
                AxWMPLib.AxWindowsMediaPlayer player = d.Get<AxWMPLib.AxWindowsMediaPlayer>("axWindowsMediaPlayer1");
                Assert.Equal(aif, player.URL);
                Assert.Contains("再生中", player.Text);

                // A missing file records one error and leaves the player's URL on the earlier
                // copy.
                list.SelectedIndex = 1;
                d.Click("lsbCaf_DoubleClick");
                Assert.Equal(new[] { "エラー" }, d.Dialogs);
                Assert.Equal(aif, player.URL);
            }
            // Closing the form by disposing the driver must remove the temporary folder.
            Assert.False(Directory.Exists(Caf.GetTempPath()));
        }

        [Fact]
        public void RingtoneDroppedOnARingtoneBoxGoesIntoThePlist()
        {
            using (Driver d = SamplePlist.Open())
            {
                d.SelectRule(1);
                foreach (string box in new[] { "txtDefaultRingtone", "txtImailRingtone", "txtCafName" })
                {
                    DragDropTextBox target = d.Get<DragDropTextBox>(box);
                    // OnDragDrop is protected, so it is invoked by reflection with text data, and
                    // the box must take that text.
                    typeof(DragDropTextBox).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(target, new object[] { new DragEventArgs(new DataObject(box + ".caf"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy) });
                    Assert.Equal(box + ".caf", target.Text);
                }
                // After Commit the three boxes land in DefaultRingtone, ISoftbankJpRingtone and
                // the Ringtone of the selected rule, Work. Family keeps family.caf.
                d.Commit();
                Assert.Equal("txtDefaultRingtone.caf", d.Plist.DefaultRingtone);
                Assert.Equal("txtImailRingtone.caf", d.Plist.ISoftbankJpRingtone);
                Assert.Equal(new[] { "family.caf", "txtCafName.caf" }, d.Plist.Rules.Select(r => r.Ringtone));
            }
        }

        [Fact]
        public void GetCafsListsTheCafFilesOfAFolderTree()
        {
            string dir = SamplePlist.NewFolder();
            Write(dir, "a.caf", "x.aif", Path.Combine("sub", "deep", "b.caf"));
            // GetCafs walks subfolders and picks only .caf files, so x.aif is left out. A folder
            // that does not exist gives an empty result.
            Assert.Equal(new[] { "a.caf", "b.caf" }, Caf.GetCafs(dir).Select(c => c.FileName).OrderBy(n => n));
            Assert.Empty(Caf.GetCafs(Path.Combine(dir, "none")));
        }

        [Fact]
        public void PlayStartsAnExistingFileAndSkipsAMissingOne()
        {
            string dir = SamplePlist.NewFolder();
            string tone = Path.Combine(dir, "tone.caf");
            // Play on a file that does not exist yet must return without throwing.
            new Caf(tone).Play();
            // The file becomes a shell script that chmod marks as executable. When Play starts the
            // file, the script creates a .played marker beside it, and the loop waits up to about
            // five seconds for that marker.
            File.WriteAllText(tone, "#!/bin/sh\ntouch \"$0.played\"\n");
            Process.Start("chmod", "+x " + tone).WaitForExit();
            new Caf(tone).Play();
            for (int i = 0; i < 50 && !File.Exists(tone + ".played"); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.True(File.Exists(tone + ".played"));
        }
    }
}
