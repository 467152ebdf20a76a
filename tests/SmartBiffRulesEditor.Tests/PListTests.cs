/*
 * The rules plist jobs, run through Form1: open, edit the global fields, the rules and their
 * criteria, show the XML, and write the plist and open it again.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SmartBiffRulesEditor.Tests
{
    /// <summary>
    /// Drives the plist editing on the form through a Driver over the sample file from
    /// SamplePlist.Open. That file holds the rules Family and Work, and Family has the criteria
    /// Address/example.com and Name/Mother. Edits are made on controls, and field edits are
    /// followed by d.Commit before results are read. Results are checked both on the PList objects
    /// and on the XElement tree through PList.GetValue and GetString, so the view and the XML must
    /// agree. The last test writes the plist and opens it in a new Driver.
    /// </summary>
    public class PListTests
    {
        private static string[] RuleNames(PList plist)
        {
            // Reads the names from the Rules array of the XML itself, not from PList.Rules, so
            // order checks show what would be written to disk.
            return PList.GetValue(plist.xDoc.Root.Element("dict"), "Rules").Elements("dict").Select(d => PList.GetString(d, "RuleName")).ToArray();
        }

        [Fact]
        public void OpenShowsRulesVersionAndGlobalFields()
        {
            using (Driver d = SamplePlist.Open())
            {
                DataGridView rules = d.Get<DataGridView>("dgvRules");
                // Only two columns may be visible. The cells are read by the names IsActive and
                // RuleName, so the header On belongs to IsActive.
                Assert.Equal(new[] { "On", "RuleName" }, rules.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                Assert.Equal(new object[] { true, "Family", false, "Work" }, rules.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells["IsActive"].Value, r.Cells["RuleName"].Value }));
                Assert.Equal("3", d.Get<TextBox>("txtVersion").Text);
                Assert.True(d.Get<CheckBox>("chkActive").Checked);
                Assert.Equal("/Library/Ringtones", d.Get<TextBox>("txtRingtonePath").Text);
                Assert.Equal("default.caf", d.Get<TextBox>("txtDefaultRingtone").Text);
                Assert.Equal("imail.caf", d.Get<TextBox>("txtImailRingtone").Text);
                Assert.Equal("受信しました", d.Get<RichTextBox>("txtImailMessage").Text);
                Assert.True(d.Get<Button>("btnAddNewRule").Enabled);
            }
        }

        [Theory]
        [InlineData("<dict><key>Rules</key><array/></dict>")]
        [InlineData("<plist><dict><key>Version</key><integer>1</integer></dict></plist>")]
        [InlineData("not xml")]
        public void OpeningAFileThatIsNoRulesPlistShowsTheErrorAndLeavesButtonsOff(string text)
        {
            using (Driver d = SamplePlist.Open())
            {
                // A rule and a criteria cell are made current first, so the failed open runs while
                // both grids have a live selection.
                d.SelectRule(0);
                DataGridView criteria = d.Get<DataGridView>("dgvCriteria");
                criteria.CurrentCell = criteria.Rows[1].Cells["Expression"];
                string path = Path.Combine(SamplePlist.NewFolder(), "bad.plist");
                File.WriteAllText(path, text);
                d.Call("importXml", path);
                // Refresh and DoEvents let pending paint and events run, so anything they raise
                // happens before the checks. Exactly one dialog entry, a null Plist and both
                // buttons off are then expected.
                d.Form.Refresh();
                Application.DoEvents();
                Assert.Equal(new[] { "plist読み込みエラー" }, d.Dialogs);
                Assert.Null(d.Plist);
                Assert.False(d.Get<Button>("button2").Enabled);
                Assert.False(d.Get<Button>("btnAddNewRule").Enabled);
            }
        }

        [Fact]
        public void GlobalFieldEditsGoIntoThePlist()
        {
            using (Driver d = SamplePlist.Open())
            {
                d.Get<CheckBox>("chkActive").Checked = false;
                d.Get<TextBox>("txtRingtonePath").Text = "/var/tones";
                d.Get<TextBox>("txtDefaultRingtone").Text = "d.caf";
                d.Get<TextBox>("txtImailRingtone").Text = "i.caf";
                d.Get<RichTextBox>("txtImailMessage").Text = "メール";
                // Commit pushes the control values into the plist. Active is written as an element
                // named false, which is why its element name is checked. The two iMail boxes map
                // to the ISoftbankJp keys.
                d.Commit();
                XElement dict = d.Plist.xDoc.Root.Element("dict");
                Assert.Equal("false", PList.GetValue(dict, "Active").Name);
                Assert.Equal(new[] { "/var/tones", "d.caf", "i.caf", "メール" },
                    new[] { "RingtonePath", "DefaultRingtone", "ISoftbankJpRingtone", "ISoftbankJpAlertMessage" }.Select(k => PList.GetString(dict, k)));
            }
        }

        [Fact]
        public void SelectedRuleIsShownAndEditedWithItsCriteria()
        {
            using (Driver d = SamplePlist.Open())
            {
                // Selecting Work and then Family makes the rule panel load on a later selection
                // change, not only on the first one.
                d.SelectRule(1);
                d.SelectRule(0);
                Assert.Equal("Family", d.Get<TextBox>("txtName").Text);
                // The label click followed by Commit must leave the rule name as Family.
                d.Click("label3_Click");
                d.Commit();
                Assert.Equal("Family", d.Plist.Rules[0].RuleName);
                Assert.Equal("family.caf", d.Get<TextBox>("txtCafName").Text);
                Assert.False(d.Get<CheckBox>("chkAll").Checked);
                DataGridView criteria = d.Get<DataGridView>("dgvCriteria");
                // Column 1 must be the combo box for Header and column 2 holds Expression. The row
                // check reads cells by these indexes, so it depends on that column order.
                Assert.IsType<DataGridViewComboBoxColumn>(criteria.Columns[1]);
                Assert.Equal(new[] { "Header", "Expression" }, criteria.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                Assert.Equal(new object[] { "Address", "example.com", "Name", "Mother" }, criteria.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells[1].Value, r.Cells[2].Value }));

                d.Get<TextBox>("txtName").Text = "Kazoku";
                d.Get<TextBox>("txtCafName").Text = "k.caf";
                d.Get<CheckBox>("chkAll").Checked = true;
                // Criteria are edited in grid cells and reach the XML after Commit, so the first
                // dict in CriteriaValues must then hold Message and hello.
                criteria.Rows[0].Cells["Header"].Value = "Message";
                criteria.Rows[0].Cells["Expression"].Value = "hello";
                d.Commit();
                XElement rule = d.Plist.Rules[0].RootXml;
                Assert.Equal(new[] { "Kazoku", "Work" }, d.Plist.Rules.Select(r => r.RuleName));
                Assert.Equal("k.caf", PList.GetString(rule, "Ringtone"));
                Assert.True(PList.GetBool(rule, "IsAllCriteriaMustBeSatisfied"));
                XElement first = PList.GetValue(rule, "CriteriaValues").Element("dict");
                Assert.Equal(new[] { "Message", "hello" }, new[] { PList.GetString(first, "Header"), PList.GetString(first, "Expression") });
            }
        }

        [Fact]
        public void RulesAreAddedMovedAndDeleted()
        {
            using (Driver d = SamplePlist.Open())
            {
                // A new rule is appended as the third rule, with an empty name, IsActive true,
                // IsAllCriteriaMustBeSatisfied false and no criteria.
                d.Click("btnAddNewRule_Click");
                Rule added = d.Plist.Rules[2];
                Assert.Equal(new[] { "Family", "Work", "" }, RuleNames(d.Plist));
                Assert.True(added.IsActive);
                Assert.False(added.IsAllCriteriaMustBeSatisfied);
                Assert.Empty(added.CriteriaValues);

                d.SelectRule(0);
                // Down on Family at row 0 gives Work, Family, empty name, and the selection
                // follows Family to row 1.
                d.Click("btnDown_Click");
                Assert.Equal(new[] { "Work", "Family", "" }, RuleNames(d.Plist));
                Assert.True(d.Get<DataGridView>("dgvRules").Rows[1].Selected);
                // The first Down puts Family last, and the second Down at the end must change
                // nothing. Up then returns Family to index 1.
                d.Click("btnDown_Click");
                d.Click("btnDown_Click");
                Assert.Equal(new[] { "Work", "", "Family" }, RuleNames(d.Plist));
                d.Click("btnUp_Click");
                Assert.Equal(new[] { "Work", "Family", "" }, RuleNames(d.Plist));

                d.SelectRule(0);
                // Up on row 0, which holds Work, must do nothing, so Delete removes Work from both
                // the XML and the Rules list.
                d.Click("btnUp_Click");
                d.Click("btnDeleteRule_Click");
                Assert.Equal(new[] { "Family", "" }, RuleNames(d.Plist));
                Assert.Equal(new[] { "Family", "" }, d.Plist.Rules.Select(r => r.RuleName));
            }
        }

        [Fact]
        public void CriteriaAreAddedAndDeleted()
        {
            using (Driver d = SamplePlist.Open())
            {
                d.SelectRule(0);
                d.Click("btnAddNewCriteria_Click");
                // The criterion added to Family goes to the end of the array with Header Address,
                // so the array holds three dicts.
                XElement array = PList.GetValue(d.Plist.Rules[0].RootXml, "CriteriaValues");
                Assert.Equal(3, array.Elements("dict").Count());
                Assert.Equal("Address", PList.GetString(array.Elements("dict").Last(), "Header"));

                DataGridView criteria = d.Get<DataGridView>("dgvCriteria");
                // Delete acts on the row of the current cell, row 0, which removes example.com.
                // The array fetched earlier still reflects the change, leaving Mother and the new
                // empty expression.
                criteria.CurrentCell = criteria.Rows[0].Cells["Expression"];
                d.Click("btnDeleteCriteria_Click");
                Assert.Equal(new[] { "Mother", "" }, array.Elements("dict").Select(c => PList.GetString(c, "Expression")));
                Assert.Equal(2, criteria.Rows.Count);
            }
        }

        [Fact]
        public void XmlPaneAndRowToolTipsShowTheEditedDocument()
        {
            using (Driver d = SamplePlist.Open())
            {
                d.Click("btnAddNewRule_Click");
                // Double-clicking the status strip opens the XML pane. Its text must parse as XML
                // and show three RuleName keys, including the one for the rule just added.
                d.Click("statusStrip1_DoubleClick");
                Assert.False(d.Get<SplitContainer>("splitDebug").Panel2Collapsed);
                string xml = d.Get<RichTextBox>("txtAllXml").Text;
                Assert.Equal(3, XDocument.Parse(xml).Descendants("key").Count(k => k.Value == "RuleName"));

                d.SelectRule(0);
                // Each tool tip gives the XML of its own row: a rule row gives the rule dict and a
                // criteria row gives the criterion dict. A criteria row index of -1 gives the
                // whole selected rule.
                Assert.Equal(d.Plist.Rules[0].RootXml.ToString(), ToolTip(d, "dgvRules", 0));
                Assert.Equal(d.Plist.Rules[0].CriteriaValues[1].RootXml.ToString(), ToolTip(d, "dgvCriteria", 1));
                Assert.Equal(d.Plist.Rules[0].RootXml.ToString(), ToolTip(d, "dgvCriteria", -1));
            }
        }

        /// <summary>
        /// The tool tip of a row header, as the grid asks the form for it.
        /// </summary>
        private static string ToolTip(Driver d, string grid, int row)
        {
            // The event args are built by reflection through a non-public constructor. They are
            // then passed to the form's handler, and the handler's ToolTipText is returned.
            var e = (DataGridViewCellToolTipTextNeededEventArgs)Activator.CreateInstance(typeof(DataGridViewCellToolTipTextNeededEventArgs),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { null, row, -1 }, null);
            d.Call(grid + "_CellToolTipTextNeeded", d.Get<DataGridView>(grid), e);
            return e.ToolTipText;
        }

        [Fact]
        public void WrittenPlistOpensWithEveryEdit()
        {
            string path = Path.Combine(SamplePlist.NewFolder(), "saved.plist");
            using (Driver d = SamplePlist.Open())
            {
                // The edits cover a global field, a new rule, that rule's name and a criterion.
                // Commit runs before SaveXml so the name typed into txtName is in the file.
                d.Get<TextBox>("txtDefaultRingtone").Text = "new.caf";
                d.Click("btnAddNewRule_Click");
                d.SelectRule(2);
                d.Get<TextBox>("txtName").Text = "Third";
                d.Click("btnAddNewCriteria_Click");
                d.Commit();
                d.Plist.SaveXml(path);
            }
            string text = File.ReadAllText(path);
            // A byte order mark is trimmed before the declaration check, and the case-insensitive
            // compare accepts either case of utf-8.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", text.TrimStart('\uFEFF'), StringComparison.OrdinalIgnoreCase);
            Assert.Contains("<!DOCTYPE plist PUBLIC \"-//Apple//DTD PLIST 1.0//EN\"", text);
            // A new Driver reopens the file, so each value read back comes from disk. Version 3
            // shows that fields no edit touched are kept.
            using (Driver d = new Driver())
            {
                d.Call("importXml", path);
                Assert.Equal("new.caf", d.Plist.DefaultRingtone);
                Assert.Equal(new[] { "Family", "Work", "Third" }, d.Plist.Rules.Select(r => r.RuleName));
                Assert.Equal("Address", d.Plist.Rules[2].CriteriaValues.Single().Header);
                Assert.Equal(3, d.Plist.Version);
            }
        }
    }
}
