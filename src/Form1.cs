/*
 * Edits a SmartBiff plist through data binding. importXml wraps the file in a PList, binds the
 * rules grid and the global fields to it, and enables the editing buttons only after that
 * succeeds. Selecting a rule goes through dgvRules_SelectionChanged to SetRuleRow, which rebinds
 * the name, ringtone, match-all box and criteria grid to that Rule. Side panes keep a list of .caf
 * files that can be dragged in, played and dragged out as file names, and an address book tree
 * whose nodes can be dropped onto the rule or criteria grids. Closing the form stores the caf list
 * and splitter positions in user settings, and also in an XML settings file when chkUAC is
 * checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.IO;

using System.Windows.Forms.VisualStyles;
using System.ComponentModel;

namespace SmartBiffRulesEditor
{
    /// <summary>
    /// メインフォームクラス
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Document currently being edited. It is null before the first successful import and after
        /// any UnbindControl(true). The buttons that use it (add, delete, move, save) are in
        /// SetCtl, which is disabled whenever it is null.
        /// </summary>
        private PList plist;

        /// <summary>
        /// Backing field for Instance. It is created on first access and created again once the
        /// previous form has been disposed.
        /// </summary>
        static private FromXml _instance;

        /// <summary>
        /// Point where a left press landed on a caf list item. Point.Empty means no drag is
        /// pending. MouseDown sets it, and MouseUp and the start of a drag clear it.
        /// </summary>
        Point mouseDownPoint = Point.Empty;

        /// <summary>
        /// Buttons that need a loaded plist. They are switched on and off together by SetEnableBtn.
        /// The list is empty until Form1_Load fills it, so SetEnableBtn has no effect before then.
        /// </summary>
        private List<Control> SetCtl = new List<Control>();

        public Form1()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a FromXml form that is still usable, replacing the stored one if it was never
        /// made or has been closed and disposed.
        /// </summary>
        public static FromXml Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new FromXml();
                }
                return _instance;
            }
        }
        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Upgrade copies user settings from a previous build of the application. Setting
            // IsUpgraded stops that copy from running again on later starts.
            if (!Properties.Settings.Default.IsUpgraded)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.IsUpgraded = true;
            }

            // chkUAC is bound to the UAC user setting, so at load it already holds the saved
            // choice of where Settings comes from: the XML file through LoadFromXmlFile, or the
            // copy stored in user settings.
            if (chkUAC.Checked)
            {
                Settings.LoadFromXmlFile();
            }
            else
            {
                Settings.Instance = Properties.Settings.Default.settings;
            }

            // SetCtl must be filled before the first SetEnableBtn call, or that call would disable
            // nothing.
            SetCtl.Add(btnAddNewCriteria);
            SetCtl.Add(btnAddNewRule);
            SetCtl.Add(btnDeleteCriteria);
            SetCtl.Add(btnDeleteRule);
            SetCtl.Add(btnDown);
            SetCtl.Add(btnUp);
            SetCtl.Add(button2);

            SetEnableBtn(false);

            // Reopens the last plist path. If that file no longer exists, importXml does nothing,
            // so the form starts empty with the buttons disabled and no message shown.
            importXml(Settings.Instance.XmlPath);

            // Restores the state that Form1_FormClosing saved: the registered caf files and both
            // splitter positions.
            lsbCaf.Items.AddRange(Settings.Instance.CafList);
            splitInput.SplitterDistance = Settings.Instance.InputSplitterDistance;
            splitMain.SplitterDistance = Settings.Instance.MainSplitterDistance;
        }

        /// <summary>
        /// ボタン有効無効切り替え
        /// </summary>
        /// <param name="enable"></param>
        private void SetEnableBtn(bool enable)
        {
            // Sets Enabled on every control in SetCtl to the same value.
            SetCtl.ForEach(x => x.Enabled = enable);
        }

        /// <summary>
        /// plistファイルを取り込む
        /// </summary>
        /// <param name="filePath"></param>
        private void importXml(string filePath)
        {
            // Starts from a fully unbound form, with plist set to null and both grids cleared, so
            // no binding to the previous document survives a new load.
            this.UnbindControl(true);
            SetEnableBtn(false); //UnbindControlの後に設定した

            // A path that does not exist is ignored silently, and the form is left unbound from
            // the step above.
            if (File.Exists(filePath))
            {
                // When settings live in the XML file, they are read again from disk before each
                // load.
                if (chkUAC.Checked)
                {
                    Settings.LoadFromXmlFile();
                }
                try
                {
                    // Parsing happens in the PList constructor, so malformed content throws here
                    // and is handled by the catch below.
                    plist = new PList(filePath);

                    // The grid generates one column per property of the rule items. The switch
                    // keeps only IsActive (narrowed and headed "On") and RuleName visible and
                    // hides every other generated column.
                    dgvRules.DataSource = plist.Rules;
                    foreach (DataGridViewColumn item in dgvRules.Columns)
                    {
                        switch (item.Name)
                        {
                            case "IsActive":
                                item.Width = 30;
                                item.HeaderText = "On";
                                item.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                break;

                            case "RuleName":
                                item.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                break;

                            default:
                                item.Visible = false;

                                break;
                        }
                    }
                    // Version is copied once as text rather than bound, and the box is read-only,
                    // so it is never written back to the plist.
                    txtVersion.Text = plist.Version.ToString();

                    // Each control's bindings are cleared before adding. WinForms rejects a second
                    // binding on the same property, which would otherwise happen when a second
                    // file is loaded.
                    chkActive.DataBindings.Clear();
                    chkActive.DataBindings.Add("Checked", plist, "Active");

                    txtRingtonePath.DataBindings.Clear();
                    txtRingtonePath.DataBindings.Add("Text", plist, "RingtonePath");

                    txtDefaultRingtone.DataBindings.Clear();
                    txtDefaultRingtone.DataBindings.Add("Text", plist, "DefaultRingtone");

                    txtImailRingtone.DataBindings.Clear();
                    txtImailRingtone.DataBindings.Add("Text", plist, "ISoftbankJpRingtone");

                    txtImailMessage.DataBindings.Clear();
                    txtImailMessage.DataBindings.Add("Text", plist, "ISoftbankJpAlertMessage");

                    // The buttons are enabled only after every binding has been made. Any
                    // exception before this point leaves them disabled.
                    ReloadXmlView();
                    SetEnableBtn(true);
                }
                catch (Exception ex)
                {
                    // Shows the parser's message, then undoes any bindings already made to the
                    // failed document and resets plist to null, so the form is left in the same
                    // state as when no file was found.
                    MessageBox.Show("たぶんplistの中身がおかしいです。\n\n" + ex.Message, "plist読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SetEnableBtn(false);
                    UnbindControl(true);
                }
            }
        }

        /// <summary>
        /// Clearing and re-adding the binding makes the box read the current value of the plist's
        /// xDoc property, so each call refreshes the text shown.
        /// </summary>
        public void ReloadXmlView()
        {
            txtAllXml.DataBindings.Clear();
            txtAllXml.DataBindings.Add("Text", plist, "xDoc");
        }

        /// <summary>
        /// 開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            //ダイアログを開く
            OpenFileDialog ofd = new OpenFileDialog();

            // The dialog opens on the last plist path so that it is preselected.
            ofd.Title = "リストファイルを選択してください";
            ofd.FileName = Settings.Instance.XmlPath;

            //フィルタを設定
            ofd.Filter = "plistファイル|*.plist|すべてのファイル|*.*";

            //フィルタインデックスを設定します。
            ofd.FilterIndex = 0;

            //ダイアログボックスを復元
            ofd.RestoreDirectory = true;
            //チェックファイル有無
            ofd.CheckFileExists = true;
            //チェックパス有無
            ofd.CheckPathExists = true;
            //リンク先を追跡
            ofd.DereferenceLinks = true;
            //拡張子
            ofd.DefaultExt = "plist";
            //拡張子指定なしでファイル指定されたら、拡張子を付加
            ofd.AddExtension = true;
            //複数ファイル選択なし
            ofd.Multiselect = false;

            //ダイアログを開く
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The path is stored even when the file's content fails to parse, because
                // importXml handles its own errors. The next start then tries the same file again.
                importXml(ofd.FileName);
                Settings.Instance.XmlPath = ofd.FileName;
            }

            // The dialog is disposed explicitly, since the form keeps no reference to it.
            ofd.Dispose();
            ofd = null;
        }

        private void chbRules_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the current document to a chosen path. This button is in SetCtl, so it can be
        /// clicked only while plist is loaded.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Title = "リストファイルを選択してください";
            // The save dialog proposes the last used path, and OverwritePrompt asks before
            // replacing an existing file.
            sfd.FileName = Settings.Instance.XmlPath;

            //フィルタを設定
            sfd.Filter = "plistファイル|*.plist|すべてのファイル|*.*";

            //フィルタインデックスを設定します。
            sfd.FilterIndex = 0;

            //ダイアログボックスを復元
            sfd.RestoreDirectory = false;
            //確認ウインドウ表示
            sfd.OverwritePrompt = true;
            //拡張子
            sfd.DefaultExt = "plist";
            sfd.AddExtension = true;

            //ダイアログを開く
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The path written becomes the new XmlPath, which is the file reopened at the next
                // start.
                plist.SaveXml(sfd.FileName);
                //sfd.FileName に選択されたファイル名が表示されます。
                Settings.Instance.XmlPath = sfd.FileName;
            }
            sfd.Dispose();
        }

        /// <summary>
        /// Only dragged files are accepted, and only as a copy. Any other data shows the no-drop
        /// cursor.
        /// </summary>
        private void lsbCaf_DragEnter(object sender, DragEventArgs e)
        {
            // ファイルの場合
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // ドロップ効果を「コピー」に設定
                e.Effect = DragDropEffects.Copy;
            }
            // それ以外の場合（ファイルや文字列以外の場合）
            else
            {
                // ドロップ効果を「なし」に設定
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Adds each dropped file that Caf.GetCaf turns into a Caf, skipping null results and paths
        /// already listed. Duplicates are checked against the items that were present before the
        /// drop began.
        /// </summary>
        private void lsbCaf_DragDrop(object sender, DragEventArgs e)
        {
            // ファイルの場合
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //リストボックスに登録されている値をリストに変換
                List<Caf> list = lsbCaf.Items.Cast<Caf>().ToList();

                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (var file in files)
                {
                    try
                    {
                        // An IOException lets the user choose whether to go on with the rest of
                        // the dropped files. Any other exception stops processing the remaining
                        // files after showing its message.
                        Caf caf = Caf.GetCaf(file);

                        //重複が存在しない場合、リストボックスに値を登録する
                        if (caf != null && !list.Any(x => x.FilePath == caf.FilePath))
                        {
                            lsbCaf.Items.Add(caf);
                        }
                    }
                    catch (System.IO.IOException ex)
                    {
                        DialogResult dr = MessageBox.Show(ex.Message + "\n続けますか？", "エラー", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        if (dr == DialogResult.No)
                            break;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Plays the double-clicked caf file through the embedded Windows Media Player. The
        /// existence check is made on FilePath, while the player is given the path that GetAiff
        /// returns.
        /// </summary>
        private void lsbCaf_DoubleClick(object sender, EventArgs e)
        {
            if (lsbCaf.SelectedItem != null)
            {
                try
                {
                    // Every item in lsbCaf is a Caf, since both Form1_Load and lsbCaf_DragDrop add
                    // only Caf objects.
                    Caf caf = lsbCaf.SelectedItem as Caf;
                    if (File.Exists(caf.FilePath))
                    {
                        // Stopping the player and clearing its URL before setting the new one
                        // makes the player load and start from the beginning, even when the same
                        // file is chosen twice.
                        axWindowsMediaPlayer1.Ctlcontrols.stop();
                        axWindowsMediaPlayer1.URL = "";
                        axWindowsMediaPlayer1.URL = caf.GetAiff();
                        axWindowsMediaPlayer1.Ctlcontrols.play();
                    }
                    else
                    {
                        MessageBox.Show("ファイルが見つかりません。\n" + caf.FilePath, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        /// <summary>
        /// Saves state on close. Each step runs in order inside one try, so an exception at any
        /// step skips every later step, including the settings save. The close itself is never
        /// cancelled.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The player is stopped and its URL cleared before the temporary directory is
                // deleted, so the player stops using whatever was loaded from there.
                // Directory.Delete with true removes everything under that path.
                axWindowsMediaPlayer1.Ctlcontrols.stop();
                axWindowsMediaPlayer1.URL = "";
                if (Directory.Exists(Caf.GetTempPath()))
                {
                    Directory.Delete(Caf.GetTempPath(), true);
                }
                // Stores the caf list and splitter positions for Form1_Load, then saves user
                // settings. The XML file is written as well only when chkUAC is checked.
                Settings.Instance.CafList = lsbCaf.Items.Cast<Caf>().ToArray();
                Settings.Instance.MainSplitterDistance = splitMain.SplitterDistance;
                Settings.Instance.InputSplitterDistance = splitInput.SplitterDistance;
                Properties.Settings.Default.settings = Settings.Instance;
                Properties.Settings.Default.Save();

                if (chkUAC.Checked)
                {
                    Settings.SaveToXmlFile();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Delete removes the selected caf entry. Ctrl+C is handled in the default branch, because
        /// its KeyCode is C, and copies the selected entry's ToString text.
        /// </summary>
        private void lsbCaf_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    if (lsbCaf.SelectedItem != null)
                    {
                        lsbCaf.Items.Remove(lsbCaf.SelectedItem);
                    }
                    break;

                default:
                    if (e.Control && e.KeyCode == Keys.C)
                    {
                        if (lsbCaf.SelectedItem != null)
                            this.CopyToClipboard(lsbCaf.SelectedItem.ToString());
                    }
                    break;
            }
        }

        /// <summary>
        /// A left press records its point only when it lands on an item, found by IndexFromPoint
        /// returning 0 or more. Any other button clears a pending drag.
        /// </summary>
        private void lsbCaf_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ListBox lb = (ListBox)sender;
                if (lb.IndexFromPoint(e.X, e.Y) >= 0)
                {
                    mouseDownPoint = new Point(e.X, e.Y);
                }
            }
            else
            {
                mouseDownPoint = Point.Empty;
            }
        }

        /// <summary>
        /// Releasing the button before the pointer moves far enough means no drag starts.
        /// </summary>
        private void lsbCaf_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDownPoint = Point.Empty;
        }

        /// <summary>
        /// A drag starts only once the pointer leaves a SystemInformation.DragSize box centred on
        /// the press. With a 4 by 4 size and a press at (50,20), the box covers x 48 to 51 and y 18
        /// to 21, so a move to (52,20) starts the drag.
        /// </summary>
        private void lsbCaf_MouseMove(object sender, MouseEventArgs e)
        {
            if (!mouseDownPoint.Equals(Point.Empty))
            {
                Rectangle dragArea = new Rectangle(mouseDownPoint.X - SystemInformation.DragSize.Width / 2,
                                                   mouseDownPoint.Y - SystemInformation.DragSize.Height / 2,
                                                   SystemInformation.DragSize.Width,
                                                   SystemInformation.DragSize.Height);
                if (!dragArea.Contains(e.X, e.Y))
                {
                    ListBox lb = (ListBox)sender;
                    // The item is taken from the press point, not the current pointer position, so
                    // the item under the press is dragged even if the pointer has moved onto
                    // another row.
                    int index = lb.IndexFromPoint(mouseDownPoint);
                    if (index < 0)
                        return;
                    string item = ((Caf)lb.Items[index]).FileName;
                    // Mono goes on sending MouseMove during DoDragDrop; cleared only afterwards,
                    // the next move would start a second drag and lose the drop.
                    mouseDownPoint = Point.Empty;
                    // Only the file name string is dragged, not the Caf object. DragDropTextBox
                    // fields that accept strings then receive the bare name.
                    lb.DoDragDrop(item, DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link | DragDropEffects.Scroll);
                }
            }
        }

        /// <summary>
        /// In the KeyState flags of Windows Forms drag events, the value 2 is the right mouse
        /// button. Pressing it during the drag cancels the drag.
        /// </summary>
        private void lsbCaf_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // ESCキーが押された？
            if ((e.KeyState & 2) == 2)
                e.Action = DragAction.Cancel; // ドラッグをキャンセル
        }

        private void txtCafName_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(String)))
            {
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {
        }

        private void txtCafName_TextChanged(object sender, EventArgs e)
        {

        }

        private void chbRules_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// BindingSourceのバインド解除
        /// </summary>
        private void UnbindControl(bool all)
        {
            // Mono keeps a cleared binding listening to its control, where it would write the
            // next rule's values into this one, so each binding is stopped before it goes.
            foreach (Control control in new Control[] { txtCafName, txtName, chkAll })
            {
                // Bindings are set to Never before they are cleared, so none of them can write the
                // blanked-out values below into a rule.
                foreach (Binding binding in control.DataBindings)
                {
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                }
            }
            txtCafName.DataBindings.Clear();
            txtName.DataBindings.Clear();
            chkAll.DataBindings.Clear();

            // The grid must lose its DataSource first, because Rows.Clear throws on a grid that is
            // bound to data.
            dgvCriteria.DataSource = null;

            // Blanking the controls after the bindings are gone resets what is shown without
            // touching the rule they were bound to.
            txtCafName.Text = "";
            txtName.Text = "";
            chkAll.Checked = false;

            dgvCriteria.Rows.Clear();

            // With all set, the rules grid and the document are dropped too. This happens on
            // import and after a failed load. Rule selection passes false, which clears only the
            // detail pane.
            if (all)
            {
                dgvRules.DataSource = null;
                dgvRules.Rows.Clear();

                plist = null;
            }
        }
        /// <summary>
        /// Clears only the selected rule's detail controls and criteria grid.
        /// </summary>
        private void UnbindControl()
        {
            UnbindControl(false);
        }

        /// <summary>
        /// Swaps the selected rule with the one above and moves the selection with it. For example,
        /// row 2 swaps with row 1 and row 1 is selected. That selection change goes through
        /// dgvRules_SelectionChanged to rebind the details. Row 0 is not moved.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dgvRules.SelectedRows.Count == 1)
            {
                int index = dgvRules.SelectedRows[0].Index;
                if (0 < index && index < dgvRules.Rows.Count)
                {
                    plist.Rules.Exchange(index, index - 1);
                    dgvRules.ClearSelection();
                    dgvRules.Rows[index - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Mirror of btnUp_Click. With 3 rows, indexes 0 and 1 can move down, while index 2 (the
        /// last row) fails the Count minus 1 check and stays put.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (dgvRules.SelectedRows.Count == 1)
            {
                int index = dgvRules.SelectedRows[0].Index;
                if (0 <= index && index < dgvRules.Rows.Count - 1)
                {
                    plist.Rules.Exchange(index, index + 1);
                    dgvRules.ClearSelection();
                    dgvRules.Rows[index + 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Appends a new rule to the bound RuleList, and the grid shows it through data binding.
        /// </summary>
        private void btnAddNewRule_Click(object sender, EventArgs e)
        {
            plist.Rules.AddNew();
        }

        /// <summary>
        /// dgvRules has MultiSelect off, so at most one row is selected. That row's index equals
        /// its position in plist.Rules, which is the grid's data source.
        /// </summary>
        private void btnDeleteRule_Click(object sender, EventArgs e)
        {
            if (dgvRules.SelectedRows.Count == 1)
            {
                int index = dgvRules.SelectedRows[0].Index;
                plist.Rules.RemoveAt(index);
            }
        }

        /// <summary>
        /// 行セット
        /// </summary>
        /// <param name="row"></param>
        private void SetRuleRow(int row)
        {
            //バインディングをとりあえず解除
            this.UnbindControl();

            // If the row's bound item is not a Rule, the detail pane stays cleared from the
            // UnbindControl call above.
            Rule rule = dgvRules.Rows[row].DataBoundItem as Rule;
            if (rule != null)
            {
                txtCafName.DataBindings.Clear();
                txtCafName.DataBindings.Add("Text", rule, "Ringtone");
                txtName.DataBindings.Clear();
                txtName.DataBindings.Add("Text", rule, "RuleName");
                chkAll.DataBindings.Clear();
                chkAll.DataBindings.Add("Checked", rule, "IsAllCriteriaMustBeSatisfied");

                // Mono keeps the Header combo box column made below when the data source goes,
                // and puts it first with the next rule, so the columns are made anew.
                dgvCriteria.Columns.Clear();
                // Binding the criteria list generates one column per Criteria property. RootXml is
                // hidden from the user.
                dgvCriteria.DataSource = rule.CriteriaValues;
                dgvCriteria.Columns["RootXml"].Visible = false;

                // Replaces the generated Header text column with a drop-down listing the names of
                // Criteria.HeaderName. Both columns bind to the same Header property, through
                // DataPropertyName.
                DataGridViewComboBoxColumn headerColumn = new DataGridViewComboBoxColumn();
                foreach (var name in Enum.GetValues(typeof(Criteria.HeaderName)))
                {
                    headerColumn.Items.Add(name.ToString());
                }
                headerColumn.DataPropertyName = "Header";
                // The new column is inserted at the old column's position. It is still unnamed at
                // this point, so Remove("Header") can only match the generated column. The name is
                // given to the new column only after that removal.
                dgvCriteria.Columns.Insert(dgvCriteria.Columns["Header"].Index, headerColumn);
                dgvCriteria.Columns.Remove("Header");
                headerColumn.Name = "Header";
                headerColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;

                // Expression is widened to fit its longest value.
                dgvCriteria.Columns["Expression"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
        }

        private void dgvRules_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Column -1 is the row header. It shows cell 0's value only while the debug pane is open,
        /// which a double-click on the status strip toggles. Columns 1 and 2 get fixed hints, and
        /// all other columns share a drag-and-drop hint.
        /// </summary>
        private void dgvRules_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case -1:
                    if (!splitDebug.Panel2Collapsed && e.RowIndex >= 0)
                    {
                        e.ToolTipText = ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString();
                    }
                    break;

                case 1:
                    e.ToolTipText = "条件の有効/無効を設定";
                    break;

                case 2:
                    e.ToolTipText = "振り分け条件名。どんな名前でも構わない\n\nアドレス帳のツリーノードをD&Dでも登録可能です。";
                    break;

                default:
                    e.ToolTipText = "アドレス帳のツリーノードをD&Dでも登録可能です。";
                    break;
            }
        }

        /// <summary>
        /// Column -1 with RowIndex -1 is the grid's top-left corner cell. While the debug pane is
        /// open, it shows the text of the grandparent of the first criterion's RootXml, and only
        /// when both parents exist.
        /// </summary>
        private void dgvCriteria_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case -1:
                    if (!splitDebug.Panel2Collapsed)
                    {
                        if (e.RowIndex >= 0)
                        {
                            e.ToolTipText = ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString();
                        }
                        else if (e.RowIndex == -1 && dgvCriteria.Rows.Count > 0)
                        {
                            Criteria criteria = dgvCriteria.Rows[0].DataBoundItem as Criteria;
                            if (criteria != null && criteria.RootXml.Parent != null && criteria.RootXml.Parent.Parent != null)
                            {
                                e.ToolTipText = criteria.RootXml.Parent.Parent.ToString();
                            }
                        }
                    }
                    break;

                case 1:
                    e.ToolTipText = "どのフィールドを条件とするか設定します\nAddress：メールアドレス、SMSの場合はハイフン無しの電話番号を指定\nName: SMSの場合は、その電話番号が登録されている「連絡先」の名前\nMessage:本文。どうもSubjectは引っかけられない模様？\n\nアドレス帳のツリーノードをD&Dでも登録可能です。";
                    break;

                case 2:
                    e.ToolTipText = "条件の名前を設定します。\n指定したフィールドに、どんな文字列が登場したら条件一致とするかを指定します。\n照合は部分一致で実施しますので、例えば、「Header」を「Address」、\nExpression」を「gmail.com」と指定したら、Gmailのアドレスから来たメールはすべて条件一致となります。\n\nアドレス帳のツリーノードをD&Dでも登録可能です。";
                    break;

                default:
                    e.ToolTipText = "アドレス帳のツリーノードをD&Dでも登録可能です。";
                    break;
            }
        }

        /// <summary>
        /// AddressBook fills trvAddress and reports progress on progressBar1. A return count of 0
        /// shows an information message instead of an error, and any exception is reported as an
        /// error message.
        /// </summary>
        private void btnRefreshXml_Click(object sender, EventArgs e)
        {
            try
            {
                AddressBook addrBook = new AddressBook(this.trvAddress);
                int count = addrBook.LoadAddresses(this.progressBar1);
                if (count == 0)
                {
                    MessageBox.Show("アドレスデータは0件でした。\n本機能はVista以降のみ対応です。", "検索結果", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only TreeNode data, which trvAddress_ItemDrag produces, is accepted as a copy.
        /// </summary>
        private void trvAddress_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// dgvCriteria uses this same handler for DragEnter, so both grids accept only tree nodes.
        /// </summary>
        private void dgvRules_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Makes a new rule from a dropped address book node, using the node's Tag as the name and
        /// the criteria AddressBook builds from the node. It is added only while the grid is bound
        /// to a RuleList, so drops are ignored when no plist is loaded.
        /// </summary>
        private void dgvRules_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                TreeNode node = e.Data.GetData(typeof(TreeNode)) as TreeNode;
                Rule rule = new Rule(node.Tag as string, AddressBook.GetCriteriasFromNode(node));
                DataGridView dgv = (DataGridView)sender;
                RuleList list = dgv.DataSource as RuleList;
                if (list != null)
                {
                    list.Add(rule);
                }
            }
        }

        /// <summary>
        /// Appends every criterion built from the dropped node to the selected rule. When no rule
        /// is selected, the grid's DataSource is null and the drop does nothing.
        /// </summary>
        private void dgvCriteria_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                CriteriaList list = dgvCriteria.DataSource as CriteriaList;
                if (list != null)
                {
                    TreeNode node = e.Data.GetData(typeof(TreeNode)) as TreeNode;
                    Criteria[] cris = AddressBook.GetCriteriasFromNode(node);
                    foreach (var c in cris)
                    {
                        list.Add(c);
                    }
                }
            }
        }

        /// <summary>
        /// The TreeNode itself is the drag data, which is what the GetDataPresent(typeof(TreeNode))
        /// checks in the drop targets look for.
        /// </summary>
        private void trvAddress_ItemDrag(object sender, ItemDragEventArgs e)
        {
            this.trvAddress.DoDragDrop(e.Item, DragDropEffects.All);
        }

        /// <summary>
        /// Adds a blank criterion only while a rule's CriteriaValues list is bound.
        /// </summary>
        private void btnAddNewCriteria_Click(object sender, EventArgs e)
        {
            var list = dgvCriteria.DataSource as CriteriaList;
            if (list != null)
            {
                list.AddNew();
            }
        }

        /// <summary>
        /// Removes each selected criterion from the bound CriteriaList rather than from the grid.
        /// When no rule is bound the grid has no rows, so the loop body never runs.
        /// </summary>
        private void btnDeleteCriteria_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvCriteria.SelectedRows)
            {
                // Removing the grid row alone leaves the criterion in the rule under Mono.
                ((CriteriaList)dgvCriteria.DataSource).Remove((Criteria)row.DataBoundItem);
            }
        }

        /// <summary>
        /// Copies the selected address book node's label to the clipboard.
        /// </summary>
        private void ラベルをコピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyToClipboard();
        }

        private void trvAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                this.CopyToClipboard();
            }
        }

        /// <summary>
        /// Returns whether a node was selected and copied. Both callers ignore the result.
        /// </summary>
        private bool CopyToClipboard()
        {
            if (trvAddress.SelectedNode != null)
            {
                this.CopyToClipboard(trvAddress.SelectedNode.Text);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clipboard.SetText throws on null or empty text. After the copy, the status bar shows
        /// which text was copied.
        /// </summary>
        private void CopyToClipboard(string text)
        {
            Clipboard.SetText(text);
            toolStripStatusLabelState.Text = text + "　をクリップボードにコピーしました";
        }

        /// <summary>
        /// Cancelling the opening means the copy menu appears only when a node is selected.
        /// </summary>
        private void contextMenuStripTree_Opening(object sender, CancelEventArgs e)
        {
            if (trvAddress.SelectedNode == null)
                e.Cancel = true;
        }

        /// <summary>
        /// Same rule as for the tree: the menu appears only when a caf entry is selected.
        /// </summary>
        private void contextMenuStripCaf_Opening(object sender, CancelEventArgs e)
        {
            if (lsbCaf.SelectedItem == null)
                e.Cancel = true;
        }

        private void クリップボードにコピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lsbCaf.SelectedItem != null)
            {
                this.CopyToClipboard(lsbCaf.SelectedItem.ToString());
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows or hides the plist XML pane. The same flag decides whether the row-header tooltips
        /// above show any text.
        /// </summary>
        private void statusStrip1_DoubleClick(object sender, EventArgs e)
        {
            splitDebug.Panel2Collapsed = !splitDebug.Panel2Collapsed;
        }

        /// <summary>
        /// Entering the read-only XML box rebinds it, so it shows the document as it is now,
        /// including edits made since it was last shown.
        /// </summary>
        private void txtAllXml_Enter(object sender, EventArgs e)
        {
            this.ReloadXmlView();
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Writes a Japanese OS description to the console, chosen by PlatformID and then by the
        /// major and minor version numbers. For Win32NT, pairs not listed, such as major 10, print
        /// only the first "Windows NT 以降" line.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            System.OperatingSystem os = System.Environment.OSVersion;
            switch (os.Platform)
            {
                case System.PlatformID.Win32Windows:
                    Console.WriteLine("OSは Windows 95 以降です。");
                    if (4 <= os.Version.Major)
                    {
                        switch (os.Version.Minor)
                        {
                            case 0:
                                Console.WriteLine("OSは Windows 95 です。");
                                break;
                            case 10:
                                Console.WriteLine("OSは Windows 98 です。");
                                break;
                            case 90:
                                Console.WriteLine("OSは Windows Me です。");
                                break;
                        }
                    }
                    break;
                case System.PlatformID.Win32NT:
                    Console.WriteLine("OSは Windows NT 以降です。");
                    switch (os.Version.Major)
                    {
                        case 3:
                            switch (os.Version.Minor)
                            {
                                case 0:
                                    Console.WriteLine("OSは Windows NT 3 です。");
                                    break;
                                case 1:
                                    Console.WriteLine("OSは Windows NT 3.1 です。");
                                    break;
                                case 5:
                                    Console.WriteLine("OSは Windows NT 3.5 です。");
                                    break;
                                case 51:
                                    Console.WriteLine("OSは Windows NT 3.51 です。");
                                    break;
                            }
                            break;
                        case 4:
                            if (os.Version.Minor == 0)
                            {
                                Console.WriteLine("OSは Windows NT 4.0 です。");
                            }
                            break;
                        case 5:
                            switch (os.Version.Minor)
                            {
                                case 0:
                                    Console.WriteLine("OSは Windows 2000 です。");
                                    break;
                                case 1:
                                    Console.WriteLine("OSは Windows XP です。");
                                    break;
                                case 2:
                                    Console.WriteLine("OSは Windows Server 2003 です。");
                                    break;
                            }
                            break;
                        case 6:
                            switch (os.Version.Minor)
                            {
                                case 0:
                                    Console.WriteLine("OSは Windows Vista");
                                    Console.WriteLine(" または Windows Server 2008 です。");
                                    break;
                                case 1:
                                    Console.WriteLine("OSは Windows 7");
                                    Console.WriteLine(" または Windows Server 2008 R2 です。");
                                    break;
                            }
                            break;
                    }
                    break;
                case System.PlatformID.Win32S:
                    Console.WriteLine("OSは Win32s です。");
                    break;
                case System.PlatformID.WinCE:
                    Console.WriteLine("OSは Windows CE です。");
                    break;
                case System.PlatformID.Unix:
                    Console.WriteLine("OSは Unix です。");
                    break;
                case System.PlatformID.Xbox:
                    Console.WriteLine("開発プラットフォームは Xbox 360 です。");
                    break;
                case System.PlatformID.MacOSX:
                    Console.WriteLine("OSは Macintosh です。");
                    break;
                default:
                    Console.WriteLine("（不明）");
                    break;
            }
        }

        private void dgvRules_BindingContextChanged(object sender, EventArgs e)
        {

        }

        private void dgvRules_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {

        }

        /// <summary>
        /// Drives the detail pane. When the grid is empty, the details are unbound. Otherwise, the
        /// first selected row is bound through SetRuleRow. When rows exist but none is selected,
        /// the pane is left as it was.
        /// </summary>
        private void dgvRules_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Rows.Count <= 0)
            {
                UnbindControl();
            }
            else if (dgv.SelectedRows.Count > 0)
            {
                SetRuleRow(dgv.SelectedRows[0].Index);
            }
        }

        private void dgvCriteria_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Every click on the criteria grid shows a tooltip reading "test" at the grid for 5000
        /// milliseconds.
        /// </summary>
        private void dgvCriteria_Click(object sender, EventArgs e)
        {

            toolTip1.Show("test", (DataGridView)sender, 5000);
        }
    }
}
