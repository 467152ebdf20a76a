namespace SmartBiffRulesEditor
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナーのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.chkUAC = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.grpGrobal = new System.Windows.Forms.GroupBox();
            this.txtImailMessage = new System.Windows.Forms.RichTextBox();
            this.txtRingtonePath = new System.Windows.Forms.TextBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.splitInput = new System.Windows.Forms.SplitContainer();
            this.dgvRules = new System.Windows.Forms.DataGridView();
            this.btnDeleteRule = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnAddNewRule = new System.Windows.Forms.Button();
            this.grpCriteria = new System.Windows.Forms.GroupBox();
            this.btnDeleteCriteria = new System.Windows.Forms.Button();
            this.btnAddNewCriteria = new System.Windows.Forms.Button();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.dgvCriteria = new System.Windows.Forms.DataGridView();
            this.splitDebug = new System.Windows.Forms.SplitContainer();
            this.splitXmlView = new System.Windows.Forms.SplitContainer();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.trvAddress = new System.Windows.Forms.TreeView();
            this.contextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ラベルをコピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefreshXml = new System.Windows.Forms.Button();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.lsbCaf = new System.Windows.Forms.ListBox();
            this.contextMenuStripCaf = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.クリップボードにコピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtAllXml = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripStatusLabelState = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtImailRingtone = new SmartBiffRulesEditor.DragDropTextBox();
            this.txtDefaultRingtone = new SmartBiffRulesEditor.DragDropTextBox();
            this.txtCafName = new SmartBiffRulesEditor.DragDropTextBox();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.grpGrobal.SuspendLayout();
            this.splitInput.Panel1.SuspendLayout();
            this.splitInput.Panel2.SuspendLayout();
            this.splitInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRules)).BeginInit();
            this.grpCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCriteria)).BeginInit();
            this.splitDebug.Panel1.SuspendLayout();
            this.splitDebug.Panel2.SuspendLayout();
            this.splitDebug.SuspendLayout();
            this.splitXmlView.Panel1.SuspendLayout();
            this.splitXmlView.Panel2.SuspendLayout();
            this.splitXmlView.SuspendLayout();
            this.contextMenuStripTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.contextMenuStripCaf.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.chkUAC);
            this.splitMain.Panel1.Controls.Add(this.button1);
            this.splitMain.Panel1.Controls.Add(this.button2);
            this.splitMain.Panel1.Controls.Add(this.grpGrobal);
            this.splitMain.Panel1.Controls.Add(this.splitInput);
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.splitDebug);
            this.splitMain.Size = new System.Drawing.Size(746, 513);
            this.splitMain.SplitterDistance = 516;
            this.splitMain.TabIndex = 0;
            // 
            // chkUAC
            // 
            this.chkUAC.AutoSize = true;
            this.chkUAC.Checked = global::SmartBiffRulesEditor.Properties.Settings.Default.UAC;
            this.chkUAC.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::SmartBiffRulesEditor.Properties.Settings.Default, "UAC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUAC.Location = new System.Drawing.Point(270, 19);
            this.chkUAC.Name = "chkUAC";
            this.chkUAC.Size = new System.Drawing.Size(231, 16);
            this.chkUAC.TabIndex = 29;
            this.chkUAC.Text = "実行ファイルのあるフォルダに設定を保存する";
            this.toolTip1.SetToolTip(this.chkUAC, "UACにより保護されている場所に本ソフトを置く場合はOFFにしてください");
            this.chkUAC.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(11, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(83, 24);
            this.button1.TabIndex = 28;
            this.button1.Text = "plist読み込み";
            this.toolTip1.SetToolTip(this.button1, "SmartBiffRules.plistを読み込み");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button2.Location = new System.Drawing.Point(100, 11);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(86, 24);
            this.button2.TabIndex = 26;
            this.button2.Text = "plist書き込み";
            this.toolTip1.SetToolTip(this.button2, "SmartBiffRules.plistを書き込み");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // grpGrobal
            // 
            this.grpGrobal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGrobal.Controls.Add(this.txtImailRingtone);
            this.grpGrobal.Controls.Add(this.txtDefaultRingtone);
            this.grpGrobal.Controls.Add(this.txtImailMessage);
            this.grpGrobal.Controls.Add(this.txtRingtonePath);
            this.grpGrobal.Controls.Add(this.chkActive);
            this.grpGrobal.Controls.Add(this.txtVersion);
            this.grpGrobal.Controls.Add(this.label8);
            this.grpGrobal.Controls.Add(this.label7);
            this.grpGrobal.Controls.Add(this.label6);
            this.grpGrobal.Controls.Add(this.label5);
            this.grpGrobal.Controls.Add(this.label3);
            this.grpGrobal.Location = new System.Drawing.Point(3, 41);
            this.grpGrobal.Name = "grpGrobal";
            this.grpGrobal.Size = new System.Drawing.Size(508, 118);
            this.grpGrobal.TabIndex = 21;
            this.grpGrobal.TabStop = false;
            this.grpGrobal.Text = "全体設定";
            // 
            // txtImailMessage
            // 
            this.txtImailMessage.Location = new System.Drawing.Point(303, 34);
            this.txtImailMessage.Name = "txtImailMessage";
            this.txtImailMessage.Size = new System.Drawing.Size(201, 76);
            this.txtImailMessage.TabIndex = 31;
            this.txtImailMessage.Text = "";
            this.toolTip1.SetToolTip(this.txtImailMessage, "i.softbank.jp(Eメール(i))の着信通知時に表示されるダイアログの置き換えメッセージ");
            // 
            // txtRingtonePath
            // 
            this.txtRingtonePath.Location = new System.Drawing.Point(109, 42);
            this.txtRingtonePath.Name = "txtRingtonePath";
            this.txtRingtonePath.Size = new System.Drawing.Size(165, 19);
            this.txtRingtonePath.TabIndex = 29;
            this.toolTip1.SetToolTip(this.txtRingtonePath, "着信音を設置するパス");
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkActive.Location = new System.Drawing.Point(177, 19);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(48, 16);
            this.chkActive.TabIndex = 28;
            this.chkActive.Text = "有効";
            this.toolTip1.SetToolTip(this.chkActive, "SmartBiffの有効無効。無効にした場合は無条件でデフォルト着信音に指定した着信音を鳴らす");
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(109, 17);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(49, 19);
            this.txtVersion.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(301, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "i.softbank着信メッセージ";
            this.toolTip1.SetToolTip(this.label8, "i.softbank.jp(Eメール(i))の着信通知時に表示されるダイアログの置き換えメッセージ");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(1, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "i.softbank用着信音";
            this.toolTip1.SetToolTip(this.label7, "i.softbank.jp(Eメール(i))の着信通知時に鳴らす着信音");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(18, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 12);
            this.label6.TabIndex = 22;
            this.label6.Text = "デフォルト着信音";
            this.toolTip1.SetToolTip(this.label6, "SMS/MMSで振り分け条件が一つも成立しなかった場合に鳴らす着信音");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(43, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "着信音パス";
            this.toolTip1.SetToolTip(this.label5, "着信音を設置するパス");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(61, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "version";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // splitInput
            // 
            this.splitInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitInput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitInput.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitInput.Location = new System.Drawing.Point(0, 165);
            this.splitInput.Name = "splitInput";
            // 
            // splitInput.Panel1
            // 
            this.splitInput.Panel1.Controls.Add(this.dgvRules);
            this.splitInput.Panel1.Controls.Add(this.btnDeleteRule);
            this.splitInput.Panel1.Controls.Add(this.btnDown);
            this.splitInput.Panel1.Controls.Add(this.btnUp);
            this.splitInput.Panel1.Controls.Add(this.btnAddNewRule);
            // 
            // splitInput.Panel2
            // 
            this.splitInput.Panel2.Controls.Add(this.grpCriteria);
            this.splitInput.Size = new System.Drawing.Size(514, 346);
            this.splitInput.SplitterDistance = 185;
            this.splitInput.TabIndex = 0;
            // 
            // dgvRules
            // 
            this.dgvRules.AllowDrop = true;
            this.dgvRules.AllowUserToAddRows = false;
            this.dgvRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRules.Location = new System.Drawing.Point(4, 3);
            this.dgvRules.MultiSelect = false;
            this.dgvRules.Name = "dgvRules";
            this.dgvRules.RowHeadersWidth = 20;
            this.dgvRules.RowTemplate.Height = 21;
            this.dgvRules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRules.Size = new System.Drawing.Size(174, 305);
            this.dgvRules.TabIndex = 35;
            this.dgvRules.BindingContextChanged += new System.EventHandler(this.dgvRules_BindingContextChanged);
            this.dgvRules.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRules_RowEnter);
            this.dgvRules.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvRules_DragEnter);
            this.dgvRules.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvRules_CellToolTipTextNeeded);
            this.dgvRules.SelectionChanged += new System.EventHandler(this.dgvRules_SelectionChanged);
            this.dgvRules.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvRules_DragDrop);
            this.dgvRules.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvRules_RowStateChanged);
            // 
            // btnDeleteRule
            // 
            this.btnDeleteRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteRule.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeleteRule.Location = new System.Drawing.Point(45, 315);
            this.btnDeleteRule.Name = "btnDeleteRule";
            this.btnDeleteRule.Size = new System.Drawing.Size(38, 24);
            this.btnDeleteRule.TabIndex = 23;
            this.btnDeleteRule.Text = "削除";
            this.toolTip1.SetToolTip(this.btnDeleteRule, "選択した振り分け条件を削除");
            this.btnDeleteRule.UseVisualStyleBackColor = true;
            this.btnDeleteRule.Click += new System.EventHandler(this.btnDeleteRule_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDown.Image = global::SmartBiffRulesEditor.Properties.Resources.arrow_large_down;
            this.btnDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDown.Location = new System.Drawing.Point(116, 315);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(23, 24);
            this.btnDown.TabIndex = 22;
            this.toolTip1.SetToolTip(this.btnDown, "選択した項目を一つ下に移動します");
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUp.Image = global::SmartBiffRulesEditor.Properties.Resources.arrow_large_up;
            this.btnUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUp.Location = new System.Drawing.Point(89, 314);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(23, 24);
            this.btnUp.TabIndex = 21;
            this.toolTip1.SetToolTip(this.btnUp, "選択した項目を一つ上に移動します");
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnAddNewRule
            // 
            this.btnAddNewRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddNewRule.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddNewRule.Location = new System.Drawing.Point(3, 315);
            this.btnAddNewRule.Name = "btnAddNewRule";
            this.btnAddNewRule.Size = new System.Drawing.Size(38, 24);
            this.btnAddNewRule.TabIndex = 20;
            this.btnAddNewRule.Text = "追加";
            this.toolTip1.SetToolTip(this.btnAddNewRule, "振り分け条件を追加");
            this.btnAddNewRule.UseVisualStyleBackColor = true;
            this.btnAddNewRule.Click += new System.EventHandler(this.btnAddNewRule_Click);
            // 
            // grpCriteria
            // 
            this.grpCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCriteria.Controls.Add(this.btnDeleteCriteria);
            this.grpCriteria.Controls.Add(this.btnAddNewCriteria);
            this.grpCriteria.Controls.Add(this.txtCafName);
            this.grpCriteria.Controls.Add(this.chkAll);
            this.grpCriteria.Controls.Add(this.label2);
            this.grpCriteria.Controls.Add(this.label1);
            this.grpCriteria.Controls.Add(this.txtName);
            this.grpCriteria.Controls.Add(this.dgvCriteria);
            this.grpCriteria.Location = new System.Drawing.Point(3, 3);
            this.grpCriteria.Name = "grpCriteria";
            this.grpCriteria.Size = new System.Drawing.Size(313, 338);
            this.grpCriteria.TabIndex = 19;
            this.grpCriteria.TabStop = false;
            this.grpCriteria.Text = "各条件設定";
            // 
            // btnDeleteCriteria
            // 
            this.btnDeleteCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteCriteria.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeleteCriteria.Location = new System.Drawing.Point(50, 312);
            this.btnDeleteCriteria.Name = "btnDeleteCriteria";
            this.btnDeleteCriteria.Size = new System.Drawing.Size(38, 24);
            this.btnDeleteCriteria.TabIndex = 36;
            this.btnDeleteCriteria.Text = "削除";
            this.toolTip1.SetToolTip(this.btnDeleteCriteria, "選択した振り分け条件を削除");
            this.btnDeleteCriteria.UseVisualStyleBackColor = true;
            this.btnDeleteCriteria.Click += new System.EventHandler(this.btnDeleteCriteria_Click);
            // 
            // btnAddNewCriteria
            // 
            this.btnAddNewCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddNewCriteria.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddNewCriteria.Location = new System.Drawing.Point(6, 312);
            this.btnAddNewCriteria.Name = "btnAddNewCriteria";
            this.btnAddNewCriteria.Size = new System.Drawing.Size(38, 24);
            this.btnAddNewCriteria.TabIndex = 35;
            this.btnAddNewCriteria.Text = "追加";
            this.toolTip1.SetToolTip(this.btnAddNewCriteria, "振り分け条件を追加");
            this.btnAddNewCriteria.UseVisualStyleBackColor = true;
            this.btnAddNewCriteria.Click += new System.EventHandler(this.btnAddNewCriteria_Click);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAll.Location = new System.Drawing.Point(5, 67);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(180, 16);
            this.chkAll.TabIndex = 16;
            this.chkAll.Text = "全て一致した場合のみ条件成立";
            this.toolTip1.SetToolTip(this.chkAll, "OFFの場合はいずれかが一致すれば条件成立");
            this.chkAll.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(3, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "着信音(.caf)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(3, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "名称";
            this.toolTip1.SetToolTip(this.label1, "振り分け条件名。どんな名前でも構わない");
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(86, 13);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(221, 19);
            this.txtName.TabIndex = 12;
            this.toolTip1.SetToolTip(this.txtName, "振り分け条件名。どんな名前でも構わない");
            // 
            // dgvCriteria
            // 
            this.dgvCriteria.AllowDrop = true;
            this.dgvCriteria.AllowUserToAddRows = false;
            this.dgvCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCriteria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCriteria.Location = new System.Drawing.Point(3, 89);
            this.dgvCriteria.Name = "dgvCriteria";
            this.dgvCriteria.RowHeadersWidth = 20;
            this.dgvCriteria.RowTemplate.Height = 21;
            this.dgvCriteria.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCriteria.Size = new System.Drawing.Size(304, 216);
            this.dgvCriteria.TabIndex = 11;
            this.toolTip1.SetToolTip(this.dgvCriteria, "aaaaaa");
            this.dgvCriteria.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvRules_DragEnter);
            this.dgvCriteria.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvCriteria_CellToolTipTextNeeded);
            this.dgvCriteria.Click += new System.EventHandler(this.dgvCriteria_Click);
            this.dgvCriteria.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvCriteria_DragDrop);
            this.dgvCriteria.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCriteria_CellContentClick);
            // 
            // splitDebug
            // 
            this.splitDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitDebug.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitDebug.Location = new System.Drawing.Point(0, 0);
            this.splitDebug.Name = "splitDebug";
            // 
            // splitDebug.Panel1
            // 
            this.splitDebug.Panel1.Controls.Add(this.splitXmlView);
            // 
            // splitDebug.Panel2
            // 
            this.splitDebug.Panel2.Controls.Add(this.txtAllXml);
            this.splitDebug.Panel2Collapsed = true;
            this.splitDebug.Size = new System.Drawing.Size(224, 511);
            this.splitDebug.SplitterDistance = 195;
            this.splitDebug.TabIndex = 37;
            // 
            // splitXmlView
            // 
            this.splitXmlView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitXmlView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitXmlView.Location = new System.Drawing.Point(0, 0);
            this.splitXmlView.Name = "splitXmlView";
            this.splitXmlView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitXmlView.Panel1
            // 
            this.splitXmlView.Panel1.Controls.Add(this.progressBar1);
            this.splitXmlView.Panel1.Controls.Add(this.trvAddress);
            this.splitXmlView.Panel1.Controls.Add(this.btnRefreshXml);
            // 
            // splitXmlView.Panel2
            // 
            this.splitXmlView.Panel2.Controls.Add(this.axWindowsMediaPlayer1);
            this.splitXmlView.Panel2.Controls.Add(this.lsbCaf);
            this.splitXmlView.Size = new System.Drawing.Size(224, 511);
            this.splitXmlView.SplitterDistance = 219;
            this.splitXmlView.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(171, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(46, 22);
            this.progressBar1.TabIndex = 37;
            // 
            // trvAddress
            // 
            this.trvAddress.AllowDrop = true;
            this.trvAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trvAddress.ContextMenuStrip = this.contextMenuStripTree;
            this.trvAddress.Location = new System.Drawing.Point(0, 31);
            this.trvAddress.Name = "trvAddress";
            this.trvAddress.Size = new System.Drawing.Size(219, 181);
            this.trvAddress.TabIndex = 1;
            this.toolTip1.SetToolTip(this.trvAddress, "各設定にD&D可能");
            this.trvAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trvAddress_KeyDown);
            this.trvAddress.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.trvAddress_ItemDrag);
            this.trvAddress.DragOver += new System.Windows.Forms.DragEventHandler(this.trvAddress_DragOver);
            // 
            // contextMenuStripTree
            // 
            this.contextMenuStripTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ラベルをコピーToolStripMenuItem});
            this.contextMenuStripTree.Name = "contextMenuStripTree";
            this.contextMenuStripTree.Size = new System.Drawing.Size(209, 26);
            this.contextMenuStripTree.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripTree_Opening);
            // 
            // ラベルをコピーToolStripMenuItem
            // 
            this.ラベルをコピーToolStripMenuItem.Name = "ラベルをコピーToolStripMenuItem";
            this.ラベルをコピーToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.ラベルをコピーToolStripMenuItem.Text = "クリップボードにコピー";
            this.ラベルをコピーToolStripMenuItem.Click += new System.EventHandler(this.ラベルをコピーToolStripMenuItem_Click);
            // 
            // btnRefreshXml
            // 
            this.btnRefreshXml.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshXml.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRefreshXml.Location = new System.Drawing.Point(3, 1);
            this.btnRefreshXml.Name = "btnRefreshXml";
            this.btnRefreshXml.Size = new System.Drawing.Size(162, 24);
            this.btnRefreshXml.TabIndex = 27;
            this.btnRefreshXml.Text = "Windows アドレス帳読み込み";
            this.toolTip1.SetToolTip(this.btnRefreshXml, "アドレス帳読み込み。Vista以降のみ対応");
            this.btnRefreshXml.UseVisualStyleBackColor = false;
            this.btnRefreshXml.Click += new System.EventHandler(this.btnRefreshXml_Click);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(1, 3);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(216, 51);
            this.axWindowsMediaPlayer1.TabIndex = 2;
            // 
            // lsbCaf
            // 
            this.lsbCaf.AllowDrop = true;
            this.lsbCaf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsbCaf.ContextMenuStrip = this.contextMenuStripCaf;
            this.lsbCaf.FormattingEnabled = true;
            this.lsbCaf.ItemHeight = 12;
            this.lsbCaf.Location = new System.Drawing.Point(0, 60);
            this.lsbCaf.Name = "lsbCaf";
            this.lsbCaf.Size = new System.Drawing.Size(222, 220);
            this.lsbCaf.TabIndex = 0;
            this.toolTip1.SetToolTip(this.lsbCaf, "cafファイルをD&Dで登録出来ます。\r\naiffファイルをD&Dした場合は自動的に拡張子を.cafにリネームします。\r\n登録されたcafファイルをダ" +
        "ブルクリックすると再生されます。(WindowsMediaPlayer使用)\r\n各着信音設定のテキストボックスへD&Dすることでファイル名を設定す" +
        "ることも可能。");
            this.lsbCaf.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.lsbCaf_QueryContinueDrag);
            this.lsbCaf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lsbCaf_MouseUp);
            this.lsbCaf.DragDrop += new System.Windows.Forms.DragEventHandler(this.lsbCaf_DragDrop);
            this.lsbCaf.DoubleClick += new System.EventHandler(this.lsbCaf_DoubleClick);
            this.lsbCaf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lsbCaf_MouseMove);
            this.lsbCaf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lsbCaf_MouseDown);
            this.lsbCaf.DragEnter += new System.Windows.Forms.DragEventHandler(this.lsbCaf_DragEnter);
            this.lsbCaf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lsbCaf_KeyDown);
            // 
            // contextMenuStripCaf
            // 
            this.contextMenuStripCaf.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.クリップボードにコピーToolStripMenuItem});
            this.contextMenuStripCaf.Name = "contextMenuStripCaf";
            this.contextMenuStripCaf.Size = new System.Drawing.Size(209, 26);
            this.contextMenuStripCaf.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripCaf_Opening);
            // 
            // クリップボードにコピーToolStripMenuItem
            // 
            this.クリップボードにコピーToolStripMenuItem.Name = "クリップボードにコピーToolStripMenuItem";
            this.クリップボードにコピーToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.クリップボードにコピーToolStripMenuItem.Text = "クリップボードにコピー";
            this.クリップボードにコピーToolStripMenuItem.Click += new System.EventHandler(this.クリップボードにコピーToolStripMenuItem_Click);
            // 
            // txtAllXml
            // 
            this.txtAllXml.DetectUrls = false;
            this.txtAllXml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAllXml.Location = new System.Drawing.Point(0, 0);
            this.txtAllXml.Name = "txtAllXml";
            this.txtAllXml.ReadOnly = true;
            this.txtAllXml.Size = new System.Drawing.Size(96, 100);
            this.txtAllXml.TabIndex = 0;
            this.txtAllXml.Text = "";
            this.toolTip1.SetToolTip(this.txtAllXml, "plistの内容。閲覧のみ。");
            this.txtAllXml.WordWrap = false;
            this.txtAllXml.Enter += new System.EventHandler(this.txtAllXml_Enter);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // toolStripStatusLabelState
            // 
            this.toolStripStatusLabelState.Name = "toolStripStatusLabelState";
            this.toolStripStatusLabelState.Size = new System.Drawing.Size(0, 17);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelState,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 513);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(746, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.DoubleClick += new System.EventHandler(this.statusStrip1_DoubleClick);
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // txtImailRingtone
            // 
            this.txtImailRingtone.AllowDrop = true;
            this.txtImailRingtone.Location = new System.Drawing.Point(109, 91);
            this.txtImailRingtone.Name = "txtImailRingtone";
            this.txtImailRingtone.Size = new System.Drawing.Size(165, 19);
            this.txtImailRingtone.TabIndex = 33;
            this.toolTip1.SetToolTip(this.txtImailRingtone, "i.softbank.jp(Eメール(i))の着信通知時に鳴らす着信音");
            // 
            // txtDefaultRingtone
            // 
            this.txtDefaultRingtone.AllowDrop = true;
            this.txtDefaultRingtone.Location = new System.Drawing.Point(109, 66);
            this.txtDefaultRingtone.Name = "txtDefaultRingtone";
            this.txtDefaultRingtone.Size = new System.Drawing.Size(165, 19);
            this.txtDefaultRingtone.TabIndex = 32;
            this.toolTip1.SetToolTip(this.txtDefaultRingtone, "SMS/MMSで振り分け条件が一つも成立しなかった場合に鳴らす着信音");
            // 
            // txtCafName
            // 
            this.txtCafName.AllowDrop = true;
            this.txtCafName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCafName.Location = new System.Drawing.Point(86, 38);
            this.txtCafName.Name = "txtCafName";
            this.txtCafName.Size = new System.Drawing.Size(221, 19);
            this.txtCafName.TabIndex = 34;
            this.toolTip1.SetToolTip(this.txtCafName, "着信音ファイル指定。「RingtonePath」で指定したパスに置いておく必要がある");
            this.txtCafName.TextChanged += new System.EventHandler(this.txtCafName_TextChanged);
            this.txtCafName.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtCafName_DragDrop);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = global::SmartBiffRulesEditor.Properties.Settings.Default.MyClientSize;
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.statusStrip1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::SmartBiffRulesEditor.Properties.Settings.Default, "MyClientSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "SmartBiffRulesEditor";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel1.PerformLayout();
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.grpGrobal.ResumeLayout(false);
            this.grpGrobal.PerformLayout();
            this.splitInput.Panel1.ResumeLayout(false);
            this.splitInput.Panel2.ResumeLayout(false);
            this.splitInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRules)).EndInit();
            this.grpCriteria.ResumeLayout(false);
            this.grpCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCriteria)).EndInit();
            this.splitDebug.Panel1.ResumeLayout(false);
            this.splitDebug.Panel2.ResumeLayout(false);
            this.splitDebug.ResumeLayout(false);
            this.splitXmlView.Panel1.ResumeLayout(false);
            this.splitXmlView.Panel2.ResumeLayout(false);
            this.splitXmlView.ResumeLayout(false);
            this.contextMenuStripTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.contextMenuStripCaf.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.SplitContainer splitInput;
        private System.Windows.Forms.GroupBox grpCriteria;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.DataGridView dgvCriteria;
        private System.Windows.Forms.GroupBox grpGrobal;
        private System.Windows.Forms.TextBox txtRingtonePath;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox txtImailMessage;
        private System.Windows.Forms.SplitContainer splitXmlView;
        private DragDropTextBox txtImailRingtone;
        private DragDropTextBox txtDefaultRingtone;
        private DragDropTextBox txtCafName;
        private System.Windows.Forms.ListBox lsbCaf;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnAddNewRule;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnDeleteRule;
        private System.Windows.Forms.DataGridView dgvRules;
        private System.Windows.Forms.TreeView trvAddress;
        private System.Windows.Forms.Button btnRefreshXml;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnDeleteCriteria;
        private System.Windows.Forms.Button btnAddNewCriteria;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTree;
        private System.Windows.Forms.ToolStripMenuItem ラベルをコピーToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCaf;
        private System.Windows.Forms.ToolStripMenuItem クリップボードにコピーToolStripMenuItem;
        private System.Windows.Forms.ProgressBar progressBar1;
        internal System.Windows.Forms.RichTextBox txtAllXml;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelState;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.SplitContainer splitDebug;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.CheckBox chkUAC;
    }
}
