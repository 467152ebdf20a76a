/*
 * The address book: contacts read into the tree, tree nodes dropped on the grids, and a node's
 * text copied. The contacts are files in ~/Contacts, which each test fills for itself and puts
 * back as it found it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartBiffRulesEditor.Tests
{
    public class AddressBookTests
    {
        private static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Contacts");

        private const string Taro = @"<c:contact xmlns:c=""http://schemas.microsoft.com/Contact"">
<c:NameCollection><c:Name><c:FormattedName>Taro</c:FormattedName></c:Name></c:NameCollection>
<c:EmailAddressCollection><c:EmailAddress><c:Address>taro@home.example</c:Address></c:EmailAddress>
<c:EmailAddress><c:Address>taro@work.example</c:Address><c:LabelCollection><c:Label>Preferred</c:Label></c:LabelCollection></c:EmailAddress>
</c:EmailAddressCollection>
<c:PhoneNumberCollection><c:PhoneNumber><c:Number>090 1234 5678</c:Number></c:PhoneNumber></c:PhoneNumberCollection></c:contact>";

        private const string Hanako = @"<c:contact xmlns:c=""http://schemas.microsoft.com/Contact"">
<c:NameCollection><c:Name><c:FormattedName>Hanako</c:FormattedName></c:Name></c:NameCollection></c:contact>";

        /// <summary>
        /// Runs the test with ~/Contacts holding just these contacts, or missing when there are
        /// none; a folder that was there is put back afterwards.
        /// </summary>
        private static void WithContacts(Action<Driver> test, params string[] contacts)
        {
            string aside = Folder + "-" + Guid.NewGuid().ToString("N");
            bool had = Directory.Exists(Folder);
            if (had)
            {
                Directory.Move(Folder, aside);
            }
            try
            {
                for (int i = 0; i < contacts.Length; i++)
                {
                    Directory.CreateDirectory(Folder);
                    File.WriteAllText(Path.Combine(Folder, i + ".contact"), contacts[i]);
                }
                using (Driver d = SamplePlist.Open())
                {
                    d.Click("btnRefreshXml_Click");
                    test(d);
                }
            }
            finally
            {
                if (Directory.Exists(Folder))
                {
                    Directory.Delete(Folder, true);
                }
                if (had)
                {
                    Directory.Move(aside, Folder);
                }
            }
        }

        private static string[] Texts(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        private static string[] Criteria(Rule rule)
        {
            return rule.CriteriaValues.Select(c => c.Header + ":" + c.Expression).ToArray();
        }

        [Fact]
        public void LoadShowsANodePerContactWithItsGroupsAndDefaultsInBold()
        {
            WithContacts(d =>
            {
                TreeView tree = d.Get<TreeView>("trvAddress");
                Assert.Equal(new[] { "Taro", "Hanako" }, Texts(tree.Nodes));
                TreeNode taro = tree.Nodes[0];
                Assert.Equal(new[] { "名前", "メールアドレス", "TEL" }, Texts(taro.Nodes));
                Assert.Equal(new[] { "taro@home.example", "taro@work.example" }, Texts(taro.Nodes[1].Nodes));
                Assert.Equal(new[] { false, true }, taro.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.NodeFont != null && n.NodeFont.Bold));
                Assert.True(taro.Nodes[2].Nodes[0].NodeFont.Bold);
                Assert.Equal(new[] { "名前" }, Texts(tree.Nodes[1].Nodes));
                ProgressBar bar = d.Get<ProgressBar>("progressBar1");
                Assert.Equal(new[] { 2, 2 }, new[] { bar.Value, bar.Maximum });
                Assert.Empty(d.Dialogs);
            }, Taro, Hanako);
        }

        [Fact]
        public void NoContactsSaysSo()
        {
            WithContacts(d =>
            {
                Assert.Equal(new[] { "検索結果" }, d.Dialogs);
                Assert.Empty(d.Get<TreeView>("trvAddress").Nodes);
            });
        }

        [Fact]
        public void NodesDroppedOnTheGridsBecomeARuleOrItsCriteria()
        {
            WithContacts(d =>
            {
                TreeNode taro = d.Get<TreeView>("trvAddress").Nodes[0];
                d.Drop("dgvRules_DragDrop", d.Get<DataGridView>("dgvRules"), new DataObject(taro));
                Rule rule = d.Plist.Rules[2];
                Assert.Equal("Taro", rule.RuleName);
                Assert.Equal(new[] { "Name:Taro", "Address:taro@home.example", "Address:taro@work.example", "Address:09012345678" }, Criteria(rule));

                d.SelectRule(1);
                d.Drop("dgvCriteria_DragDrop", null, new DataObject(taro.Nodes[1]));
                d.Drop("dgvCriteria_DragDrop", null, new DataObject(taro.Nodes[2].Nodes[0]));
                d.Drop("dgvCriteria_DragDrop", null, new DataObject(taro.Nodes[0].Nodes[0]));
                Assert.Equal(new[] { "Message:urgent", "Address:taro@home.example", "Address:taro@work.example", "Address:09012345678", "Name:Taro" }, Criteria(d.Plist.Rules[1]));
                Assert.Equal(5, d.Get<DataGridView>("dgvCriteria").Rows.Count);
            }, Taro);
        }

        [Fact]
        public void SelectedNodeTextIsCopied()
        {
            WithContacts(d =>
            {
                TreeView tree = d.Get<TreeView>("trvAddress");
                tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[1];
                d.Key("trvAddress_KeyDown", Keys.Control | Keys.C);
                Assert.Equal("taro@work.example", Clipboard.GetText());
                Assert.Equal("taro@work.example　をクリップボードにコピーしました", d.Get<ToolStripStatusLabel>("toolStripStatusLabelState").Text);
                tree.SelectedNode = tree.Nodes[0];
                d.Click("ラベルをコピーToolStripMenuItem_Click");
                Assert.Equal("Taro", Clipboard.GetText());
            }, Taro);
        }
    }
}
