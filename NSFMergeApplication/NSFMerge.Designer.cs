using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using NSFMergeApplication.Properties;

namespace NSFMergeApplication
{
    /// <summary>
    /// This class is the main Class 
    /// containing elements of form.
    /// </summary>
    public partial class NSFMerge : Form
    {
        /// <summary>
        /// Initializes all components of form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NSFMerge));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxAdvanceOpitons = new System.Windows.Forms.GroupBox();
            this.chkBoxRemoveDuplicates = new System.Windows.Forms.CheckBox();
            this.chkBoxExcludeDeleted = new System.Windows.Forms.CheckBox();
            this.gbxSelectOptions = new System.Windows.Forms.GroupBox();
            this.rbtnJoin = new System.Windows.Forms.RadioButton();
            this.rbtnMerge = new System.Windows.Forms.RadioButton();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.gbxAddNSF = new System.Windows.Forms.GroupBox();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.lvwSelectNSF = new System.Windows.Forms.ListView();
            this.colAddNSF = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblSelectSourceNSF = new System.Windows.Forms.Label();
            this.btnRemove = new System.Windows.Forms.Button();
            this.lblSaveNSF = new System.Windows.Forms.Label();
            this.txtSaveNSF = new System.Windows.Forms.TextBox();
            this.TabCntrpanel = new System.Windows.Forms.Panel();
            this.mnuHelp = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLogFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOff = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.displayNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prerequisiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAboutApp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContents = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.buyOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visitWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imlTreeIcons = new System.Windows.Forms.ImageList(this.components);
            this.pbxNSFMergeHeader = new System.Windows.Forms.PictureBox();
            this.openNSFFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.openFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnMerge = new System.Windows.Forms.Button();
            this.MainWindowPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TabPanel = new System.Windows.Forms.Panel();
            this.tabMergeNSF = new System.Windows.Forms.TabControl();
            this.tpAddNSF = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkRemoveDup = new System.Windows.Forms.CheckBox();
            this.chkDeletedItem = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.AddFolderbtn = new System.Windows.Forms.Button();
            this.lstVW_NSF = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.Addbtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Removebtn = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.JoinRbtn = new System.Windows.Forms.RadioButton();
            this.MergeRbtn = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cancelbtn = new System.Windows.Forms.Button();
            this.btnMergeNSF = new System.Windows.Forms.Button();
            this.Browsebtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDestNSFPath = new System.Windows.Forms.TextBox();
            this.tpMergeNSF = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.GridAndTreepanel = new System.Windows.Forms.Panel();
            this.dgv_NSFMerge = new System.Windows.Forms.DataGridView();
            this.dg_nPst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_Pstname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_DPst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_ItemCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tvwMergeNSF = new System.Windows.Forms.TreeView();
            this.PBRpanel = new System.Windows.Forms.Panel();
            this.richTextBoxdupCSVPath = new System.Windows.Forms.RichTextBox();
            this.pbrCurrNSFStatus = new System.Windows.Forms.ProgressBar();
            this.lblDuplicateCSVPath = new System.Windows.Forms.Label();
            this.pbrTotalStatus = new System.Windows.Forms.ProgressBar();
            this.lblCurrNSFStatus = new System.Windows.Forms.Label();
            this.lblTotalStatus = new System.Windows.Forms.Label();
            this.lblcolonStatus = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btn_closeMerge = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.gbxMergedNSFInfo = new System.Windows.Forms.GroupBox();
            this.rchtxtbxNmMergeNSF = new System.Windows.Forms.Label();
            this.rchtxtbxLocMergeNSF = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblColon6 = new System.Windows.Forms.Label();
            this.lblColon5 = new System.Windows.Forms.Label();
            this.lblMergedNSFFolderCnt = new System.Windows.Forms.Label();
            this.lblMergedNSFPath = new System.Windows.Forms.Label();
            this.lblMergedNSFName = new System.Windows.Forms.Label();
            this.lblPstLocation = new System.Windows.Forms.Label();
            this.lblPathOfMergedNSF = new System.Windows.Forms.Label();
            this.gbxProcessStatus = new System.Windows.Forms.GroupBox();
            this.lblColon4 = new System.Windows.Forms.Label();
            this.lblColon3 = new System.Windows.Forms.Label();
            this.lblColon2 = new System.Windows.Forms.Label();
            this.lblColon1 = new System.Windows.Forms.Label();
            this.lblCountItem = new System.Windows.Forms.Label();
            this.lblItemCount = new System.Windows.Forms.Label();
            this.lblNameOfFolder = new System.Windows.Forms.Label();
            this.lblFolderName = new System.Windows.Forms.Label();
            this.lblNameOfPst = new System.Windows.Forms.Label();
            this.lblNSFName = new System.Windows.Forms.Label();
            this.lblNumOfPst = new System.Windows.Forms.Label();
            this.lblNSFCnt = new System.Windows.Forms.Label();
            this.gbxAdvanceOpitons.SuspendLayout();
            this.gbxSelectOptions.SuspendLayout();
            this.gbxAddNSF.SuspendLayout();
            this.TabCntrpanel.SuspendLayout();
            this.mnuHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNSFMergeHeader)).BeginInit();
            this.panel1.SuspendLayout();
            this.MainWindowPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.TabPanel.SuspendLayout();
            this.tabMergeNSF.SuspendLayout();
            this.tpAddNSF.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tpMergeNSF.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.GridAndTreepanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NSFMerge)).BeginInit();
            this.PBRpanel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.gbxMergedNSFInfo.SuspendLayout();
            this.gbxProcessStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAdvanceOpitons
            // 
            this.gbxAdvanceOpitons.BackColor = System.Drawing.Color.Transparent;
            this.gbxAdvanceOpitons.Controls.Add(this.chkBoxRemoveDuplicates);
            this.gbxAdvanceOpitons.Controls.Add(this.chkBoxExcludeDeleted);
            this.gbxAdvanceOpitons.Location = new System.Drawing.Point(8, 296);
            this.gbxAdvanceOpitons.Margin = new System.Windows.Forms.Padding(0);
            this.gbxAdvanceOpitons.Name = "gbxAdvanceOpitons";
            this.gbxAdvanceOpitons.Size = new System.Drawing.Size(576, 66);
            this.gbxAdvanceOpitons.TabIndex = 12;
            this.gbxAdvanceOpitons.TabStop = false;

            this.gbxAdvanceOpitons.Text = Strings.StringLookup.Get(824);
            this.chkBoxRemoveDuplicates.AutoSize = true;
            this.chkBoxRemoveDuplicates.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBoxRemoveDuplicates.Location = new System.Drawing.Point(9, 20);
            this.chkBoxRemoveDuplicates.Name = "chkBoxRemoveDuplicates";
            this.chkBoxRemoveDuplicates.Size = new System.Drawing.Size(150, 17);
            this.chkBoxRemoveDuplicates.TabIndex = 11;
            this.chkBoxRemoveDuplicates.Text = Strings.StringLookup.Get(924);
            this.chkBoxRemoveDuplicates.UseVisualStyleBackColor = true;
            // 
            // chkBoxExcludeDeleted
            // 
            this.chkBoxExcludeDeleted.AutoSize = true;
            this.chkBoxExcludeDeleted.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBoxExcludeDeleted.Location = new System.Drawing.Point(9, 43);
            this.chkBoxExcludeDeleted.Name = "chkBoxExcludeDeleted";
            this.chkBoxExcludeDeleted.Size = new System.Drawing.Size(173, 17);
            this.chkBoxExcludeDeleted.TabIndex = 13;
            this.chkBoxExcludeDeleted.Text = Strings.StringLookup.Get(1006);
            this.chkBoxExcludeDeleted.UseVisualStyleBackColor = true;
            // 
            // gbxSelectOptions
            // 
            this.gbxSelectOptions.BackColor = System.Drawing.Color.Transparent;
            this.gbxSelectOptions.Controls.Add(this.rbtnJoin);
            this.gbxSelectOptions.Controls.Add(this.rbtnMerge);
            this.gbxSelectOptions.Location = new System.Drawing.Point(8, 205);
            this.gbxSelectOptions.Margin = new System.Windows.Forms.Padding(0);
            this.gbxSelectOptions.Name = "gbxSelectOptions";
            this.gbxSelectOptions.Size = new System.Drawing.Size(576, 75);
            this.gbxSelectOptions.TabIndex = 9;
            this.gbxSelectOptions.TabStop = false;

            this.gbxSelectOptions.Text = Strings.StringLookup.Get(1088);
            // 
            // rbtnJoin
            // 
            this.rbtnJoin.AutoSize = true;
            this.rbtnJoin.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnJoin.Location = new System.Drawing.Point(9, 20);
            this.rbtnJoin.Name = "rbtnJoin";
            this.rbtnJoin.Size = new System.Drawing.Size(538, 17);
            this.rbtnJoin.TabIndex = 4;
            this.rbtnJoin.TabStop = true;

            this.rbtnJoin.Text = Strings.StringLookup.Get(1126);
            this.rbtnJoin.UseVisualStyleBackColor = true;
            // 
            // rbtnMerge
            // 
            this.rbtnMerge.AutoSize = true;
            this.rbtnMerge.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnMerge.Location = new System.Drawing.Point(9, 43);
            this.rbtnMerge.Name = "rbtnMerge";
            this.rbtnMerge.Size = new System.Drawing.Size(460, 17);
            this.rbtnMerge.TabIndex = 3;
            this.rbtnMerge.TabStop = true;

            this.rbtnMerge.Text = Strings.StringLookup.Get(1346);
            this.rbtnMerge.UseVisualStyleBackColor = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.White;
            this.btnBrowse.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnBrowse.Location = new System.Drawing.Point(471, 389);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(106, 26);
            this.btnBrowse.TabIndex = 2;

            this.btnBrowse.Text = Strings.StringLookup.Get(1536);

            this.btnBrowse.UseVisualStyleBackColor = false;
            // 
            // gbxAddNSF
            // 
            this.gbxAddNSF.BackColor = System.Drawing.Color.Transparent;
            this.gbxAddNSF.Controls.Add(this.btnAddFolder);
            this.gbxAddNSF.Controls.Add(this.lvwSelectNSF);
            this.gbxAddNSF.Controls.Add(this.btnAdd);
            this.gbxAddNSF.Controls.Add(this.lblSelectSourceNSF);
            this.gbxAddNSF.Controls.Add(this.btnRemove);
            this.gbxAddNSF.Location = new System.Drawing.Point(8, 15);
            this.gbxAddNSF.Margin = new System.Windows.Forms.Padding(0);
            this.gbxAddNSF.Name = "gbxAddNSF";
            this.gbxAddNSF.Size = new System.Drawing.Size(576, 184);
            this.gbxAddNSF.TabIndex = 8;
            this.gbxAddNSF.TabStop = false;

            this.gbxAddNSF.Text = Strings.StringLookup.Get(1574);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.BackColor = System.Drawing.Color.White;
            this.btnAddFolder.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddFolder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnAddFolder.Location = new System.Drawing.Point(463, 65);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(106, 26);
            this.btnAddFolder.TabIndex = 8;

            this.btnAddFolder.Text = Strings.StringLookup.Get(1620);

            this.btnAddFolder.UseVisualStyleBackColor = false;
            // 
            // lvwSelectNSF
            // 
            this.lvwSelectNSF.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.lvwSelectNSF.AllowColumnReorder = true;
            this.lvwSelectNSF.BackColor = System.Drawing.Color.White;
            this.lvwSelectNSF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwSelectNSF.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAddNSF});
            this.lvwSelectNSF.FullRowSelect = true;
            this.lvwSelectNSF.HideSelection = false;
            this.lvwSelectNSF.Location = new System.Drawing.Point(9, 33);
            this.lvwSelectNSF.Name = "lvwSelectNSF";
            this.lvwSelectNSF.Size = new System.Drawing.Size(448, 145);
            this.lvwSelectNSF.TabIndex = 4;
            this.lvwSelectNSF.UseCompatibleStateImageBehavior = false;

            this.lvwSelectNSF.View = System.Windows.Forms.View.Details;
            // 
            // colAddNSF
            // 
            this.colAddNSF.Text = Strings.StringLookup.Get(1672);

            this.colAddNSF.Width = 650;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnAdd.Location = new System.Drawing.Point(463, 33);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(106, 26);
            this.btnAdd.TabIndex = 6;

            this.btnAdd.Text = Strings.StringLookup.Get(1712);

            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // lblSelectSourceNSF
            // 
            this.lblSelectSourceNSF.AutoSize = true;
            this.lblSelectSourceNSF.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectSourceNSF.Location = new System.Drawing.Point(6, 17);
            this.lblSelectSourceNSF.Name = "lblSelectSourceNSF";
            this.lblSelectSourceNSF.Size = new System.Drawing.Size(244, 13);
            this.lblSelectSourceNSF.TabIndex = 5;

            this.lblSelectSourceNSF.Text = Strings.StringLookup.Get(1774);

            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.White;
            this.btnRemove.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnRemove.Location = new System.Drawing.Point(463, 97);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(106, 26);
            this.btnRemove.TabIndex = 7;

            this.btnRemove.Text = Strings.StringLookup.Get(1874);

            this.btnRemove.UseVisualStyleBackColor = false;
            // 
            // lblSaveNSF
            // 
            this.lblSaveNSF.AutoSize = true;
            this.lblSaveNSF.BackColor = System.Drawing.Color.Transparent;
            this.lblSaveNSF.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaveNSF.Location = new System.Drawing.Point(5, 372);
            this.lblSaveNSF.Name = "lblSaveNSF";
            this.lblSaveNSF.Size = new System.Drawing.Size(304, 17);
            this.lblSaveNSF.TabIndex = 0;

            this.lblSaveNSF.Text = Strings.StringLookup.Get(1914);
            // 
            // txtSaveNSF
            // 
            this.txtSaveNSF.BackColor = System.Drawing.SystemColors.Window;
            this.txtSaveNSF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaveNSF.Location = new System.Drawing.Point(8, 392);
            this.txtSaveNSF.Name = "txtSaveNSF";
            this.txtSaveNSF.ReadOnly = true;
            this.txtSaveNSF.Size = new System.Drawing.Size(457, 20);
            this.txtSaveNSF.TabIndex = 1;
            // 
            // TabCntrpanel
            // 
            this.TabCntrpanel.BackColor = System.Drawing.Color.Transparent;
            this.TabCntrpanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TabCntrpanel.BackgroundImage")));
            this.TabCntrpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TabCntrpanel.Controls.Add(this.mnuHelp);
            this.TabCntrpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabCntrpanel.Location = new System.Drawing.Point(3, 88);
            this.TabCntrpanel.Name = "TabCntrpanel";
            this.TabCntrpanel.Size = new System.Drawing.Size(587, 27);
            this.TabCntrpanel.TabIndex = 0;
            // 
            // mnuHelp
            // 
            this.mnuHelp.BackColor = System.Drawing.SystemColors.Control;
            this.mnuHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mnuHelp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuOptions,
            this.mnuAboutApp});
            this.mnuHelp.Location = new System.Drawing.Point(0, 0);
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(587, 27);
            this.mnuHelp.TabIndex = 3;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit,
            this.mnuLogFile});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(37, 23);

            this.mnuFile.Text = Strings.StringLookup.Get(2144);
            // 
            // mnuExit
            // 
            this.mnuExit.Image = ((System.Drawing.Image)(resources.GetObject("mnuExit.Image")));
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(115, 22);

            this.mnuExit.Text = Strings.StringLookup.Get(2204);

            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuLogFile
            // 
            this.mnuLogFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOn,
            this.mnuOff});
            this.mnuLogFile.Name = "mnuLogFile";
            this.mnuLogFile.Size = new System.Drawing.Size(115, 22);

            this.mnuLogFile.Text = Strings.StringLookup.Get(2240);
            this.mnuLogFile.Visible = false;
            // 
            // mnuOn
            // 
            this.mnuOn.CheckOnClick = true;
            this.mnuOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuOn.Name = "mnuOn";
            this.mnuOn.Size = new System.Drawing.Size(91, 22);

            this.mnuOn.Text = Strings.StringLookup.Get(2274);
            // 
            // mnuOff
            // 
            this.mnuOff.Checked = true;
            this.mnuOff.CheckOnClick = true;
            this.mnuOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuOff.Name = "mnuOff";
            this.mnuOff.Size = new System.Drawing.Size(91, 22);

            this.mnuOff.Text = Strings.StringLookup.Get(2298);
            // 
            // mnuOptions
            // 
            this.mnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.displayNameToolStripMenuItem,
            this.prerequisiteToolStripMenuItem});
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Size = new System.Drawing.Size(61, 23);

            this.mnuOptions.Text = Strings.StringLookup.Get(1088);
            // 
            // displayNameToolStripMenuItem
            // 
            this.displayNameToolStripMenuItem.Image = global::NSFMergeApplication.Properties.Resources.display_name;
            this.displayNameToolStripMenuItem.Name = "displayNameToolStripMenuItem";
            this.displayNameToolStripMenuItem.Size = new System.Drawing.Size(147, 22);

            this.displayNameToolStripMenuItem.Text = Strings.StringLookup.Get(2392);
            this.displayNameToolStripMenuItem.Click += new System.EventHandler(this.displayNameToolStripMenuItem_Click);
            // 
            // prerequisiteToolStripMenuItem
            // 
            this.prerequisiteToolStripMenuItem.Image = global::NSFMergeApplication.Properties.Resources.Abouts;
            this.prerequisiteToolStripMenuItem.Name = "prerequisiteToolStripMenuItem";
            this.prerequisiteToolStripMenuItem.Size = new System.Drawing.Size(147, 22);

            this.prerequisiteToolStripMenuItem.Text = Strings.StringLookup.Get(2482);
            this.prerequisiteToolStripMenuItem.Click += new System.EventHandler(this.prerequisiteToolStripMenuItem_Click);
            // 
            // mnuAboutApp
            // 
            this.mnuAboutApp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuContents,
            this.mnuAbout,
            this.buyOnlineToolStripMenuItem,
            this.visitWebsiteToolStripMenuItem,
            this.supportToolStripMenuItem});
            this.mnuAboutApp.Name = "mnuAboutApp";
            this.mnuAboutApp.Size = new System.Drawing.Size(44, 23);

            this.mnuAboutApp.Text = Strings.StringLookup.Get(2536);
            // 
            // mnuContents
            // 
            this.mnuContents.Image = global::NSFMergeApplication.Properties.Resources.HELP;
            this.mnuContents.Name = "mnuContents";
            this.mnuContents.Size = new System.Drawing.Size(141, 22);

            this.mnuContents.Text = Strings.StringLookup.Get(2574);
            this.mnuContents.Click += new System.EventHandler(this.mnuContents_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Image = global::NSFMergeApplication.Properties.Resources.index;
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(141, 22);

            this.mnuAbout.Text = Strings.StringLookup.Get(2614);
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // buyOnlineToolStripMenuItem
            // 
            this.buyOnlineToolStripMenuItem.Image = global::NSFMergeApplication.Properties.Resources.buy1;
            this.buyOnlineToolStripMenuItem.Name = "buyOnlineToolStripMenuItem";
            this.buyOnlineToolStripMenuItem.Size = new System.Drawing.Size(141, 22);

            this.buyOnlineToolStripMenuItem.Text = Strings.StringLookup.Get(2690);
            this.buyOnlineToolStripMenuItem.Click += new System.EventHandler(this.buyOnlineToolStripMenuItem_Click);
            // 
            // visitWebsiteToolStripMenuItem
            // 
            this.visitWebsiteToolStripMenuItem.Image = global::NSFMergeApplication.Properties.Resources.new_home___Copy;
            this.visitWebsiteToolStripMenuItem.Name = "visitWebsiteToolStripMenuItem";
            this.visitWebsiteToolStripMenuItem.Size = new System.Drawing.Size(141, 22);

            this.visitWebsiteToolStripMenuItem.Text = Strings.StringLookup.Get(2776);
            this.visitWebsiteToolStripMenuItem.Click += new System.EventHandler(this.visitWebsiteToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Image = global::NSFMergeApplication.Properties.Resources.support___Copy1;
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(141, 22);

            this.supportToolStripMenuItem.Text = Strings.StringLookup.Get(2858);
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // imlTreeIcons
            // 
            this.imlTreeIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlTreeIcons.ImageStream")));
            this.imlTreeIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imlTreeIcons.Images.SetKeyName(0, "active_nsf_small.gif");
            this.imlTreeIcons.Images.SetKeyName(1, "Bullet.ico");
            this.imlTreeIcons.Images.SetKeyName(2, "ChartBar.ico");
            this.imlTreeIcons.Images.SetKeyName(3, "ChartLine.ico");
            this.imlTreeIcons.Images.SetKeyName(4, "ChartPie.ico");
            this.imlTreeIcons.Images.SetKeyName(5, "Clipboard.ico");
            this.imlTreeIcons.Images.SetKeyName(6, "Dossier.ico");
            this.imlTreeIcons.Images.SetKeyName(7, "Email.ico");
            this.imlTreeIcons.Images.SetKeyName(8, "Key.ico");
            this.imlTreeIcons.Images.SetKeyName(9, "People.ico");
            this.imlTreeIcons.Images.SetKeyName(10, "People2.ico");
            this.imlTreeIcons.Images.SetKeyName(11, "Refresh.ico");
            this.imlTreeIcons.Images.SetKeyName(12, "Text.ico");
            this.imlTreeIcons.Images.SetKeyName(13, "Lock.ico");
            this.imlTreeIcons.Images.SetKeyName(14, "Sort.ico");
            this.imlTreeIcons.Images.SetKeyName(15, "Speaker.ico");
            this.imlTreeIcons.Images.SetKeyName(16, "Stop.ico");
            // 
            // pbxNSFMergeHeader
            // 
            this.pbxNSFMergeHeader.BackgroundImage = global::NSFMergeApplication.Properties.Resources.header_nsf_merge;
            this.pbxNSFMergeHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxNSFMergeHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxNSFMergeHeader.Location = new System.Drawing.Point(0, 0);
            this.pbxNSFMergeHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pbxNSFMergeHeader.Name = "pbxNSFMergeHeader";
            this.pbxNSFMergeHeader.Size = new System.Drawing.Size(593, 85);
            this.pbxNSFMergeHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbxNSFMergeHeader.TabIndex = 2;
            this.pbxNSFMergeHeader.TabStop = false;
            // 
            // openNSFFileDialog
            // 
            this.openNSFFileDialog.FileName = "openFileDialog1";

            this.openNSFFileDialog.Multiselect = true;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnMerge);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 426);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(586, 38);
            this.panel1.TabIndex = 13;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnCancel.Location = new System.Drawing.Point(314, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(128, 27);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = Strings.StringLookup.Get(3554);
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnMerge
            // 
            this.btnMerge.BackColor = System.Drawing.Color.White;
            this.btnMerge.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMerge.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnMerge.Location = new System.Drawing.Point(171, 6);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(128, 26);
            this.btnMerge.TabIndex = 10;

            this.btnMerge.Text = Strings.StringLookup.Get(3590);

            this.btnMerge.UseVisualStyleBackColor = false;
            // 
            // MainWindowPanel
            // 
            this.MainWindowPanel.BackColor = System.Drawing.Color.White;
            this.MainWindowPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MainWindowPanel.BackgroundImage")));
            this.MainWindowPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainWindowPanel.Controls.Add(this.tableLayoutPanel1);
            this.MainWindowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainWindowPanel.Location = new System.Drawing.Point(0, 0);
            this.MainWindowPanel.Name = "MainWindowPanel";
            this.MainWindowPanel.Size = new System.Drawing.Size(593, 632);
            this.MainWindowPanel.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanel1.BackgroundImage")));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pbxNSFMergeHeader, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.TabCntrpanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.TabPanel, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.44937F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.221519F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 77.68987F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.506098F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(593, 632);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 610);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(593, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font(Strings.StringLookup.Get(3860), 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(119, 17);

            this.toolStripStatusLabel1.Text = Strings.StringLookup.Get(3922);
            // 
            // TabPanel
            // 
            this.TabPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TabPanel.BackgroundImage")));
            this.TabPanel.Controls.Add(this.tabMergeNSF);
            this.TabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPanel.Location = new System.Drawing.Point(0, 118);
            this.TabPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TabPanel.Name = "TabPanel";
            this.TabPanel.Size = new System.Drawing.Size(593, 491);
            this.TabPanel.TabIndex = 4;
            // 
            // tabMergeNSF
            // 
            this.tabMergeNSF.Controls.Add(this.tpAddNSF);
            this.tabMergeNSF.Controls.Add(this.tpMergeNSF);
            this.tabMergeNSF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMergeNSF.Location = new System.Drawing.Point(0, 0);
            this.tabMergeNSF.Margin = new System.Windows.Forms.Padding(0);
            this.tabMergeNSF.Name = "tabMergeNSF";
            this.tabMergeNSF.Padding = new System.Drawing.Point(0, 0);
            this.tabMergeNSF.SelectedIndex = 0;
            this.tabMergeNSF.Size = new System.Drawing.Size(593, 491);
            this.tabMergeNSF.TabIndex = 12;
            this.tabMergeNSF.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabMergeNSF_Selecting);
            // 
            // tpAddNSF
            // 
            this.tpAddNSF.BackColor = System.Drawing.Color.White;
            this.tpAddNSF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tpAddNSF.Controls.Add(this.tableLayoutPanel2);
            this.tpAddNSF.Location = new System.Drawing.Point(4, 22);
            this.tpAddNSF.Margin = new System.Windows.Forms.Padding(0);
            this.tpAddNSF.Name = "tpAddNSF";
            this.tpAddNSF.Size = new System.Drawing.Size(585, 465);
            this.tpAddNSF.TabIndex = 0;

            this.tpAddNSF.Text = Strings.StringLookup.Get(4080);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanel2.BackgroundImage")));
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupBox3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.76316F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.98246F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.83051F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.15254F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(585, 465);
            this.tableLayoutPanel2.TabIndex = 14;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chkRemoveDup);
            this.groupBox1.Controls.Add(this.chkDeletedItem);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 282);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(585, 69);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;

            this.groupBox1.Text = Strings.StringLookup.Get(824);
            // 
            // chkRemoveDup
            // 
            this.chkRemoveDup.AutoSize = true;
            this.chkRemoveDup.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRemoveDup.Location = new System.Drawing.Point(6, 17);
            this.chkRemoveDup.Name = "chkRemoveDup";
            this.chkRemoveDup.Size = new System.Drawing.Size(150, 17);
            this.chkRemoveDup.TabIndex = 11;
            this.chkRemoveDup.Text = Strings.StringLookup.Get(924);
            this.chkRemoveDup.UseVisualStyleBackColor = true;
            // 
            // chkDeletedItem
            // 
            this.chkDeletedItem.AutoSize = true;
            this.chkDeletedItem.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDeletedItem.Location = new System.Drawing.Point(6, 40);
            this.chkDeletedItem.Name = "chkDeletedItem";
            this.chkDeletedItem.Size = new System.Drawing.Size(173, 17);
            this.chkDeletedItem.TabIndex = 13;
            this.chkDeletedItem.Text = Strings.StringLookup.Get(1006);
            this.chkDeletedItem.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.AddFolderbtn);
            this.groupBox3.Controls.Add(this.lstVW_NSF);
            this.groupBox3.Controls.Add(this.Addbtn);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.Removebtn);
            this.groupBox3.Font = new System.Drawing.Font(Strings.StringLookup.Get(3860), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox3.Size = new System.Drawing.Size(580, 193);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;

            this.groupBox3.Text = Strings.StringLookup.Get(4308);
            // 
            // AddFolderbtn
            // 
            this.AddFolderbtn.BackColor = System.Drawing.Color.White;
            this.AddFolderbtn.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddFolderbtn.ForeColor = System.Drawing.Color.MidnightBlue;
            this.AddFolderbtn.Location = new System.Drawing.Point(463, 82);
            this.AddFolderbtn.Name = "AddFolderbtn";
            this.AddFolderbtn.Size = new System.Drawing.Size(106, 26);
            this.AddFolderbtn.TabIndex = 8;

            this.AddFolderbtn.Text = Strings.StringLookup.Get(1620);

            this.AddFolderbtn.UseVisualStyleBackColor = false;
            this.AddFolderbtn.Click += new System.EventHandler(this.AddFolderbtn_Click);
            // 
            // lstVW_NSF
            // 
            this.lstVW_NSF.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.lstVW_NSF.AllowColumnReorder = true;
            this.lstVW_NSF.BackColor = System.Drawing.Color.White;
            this.lstVW_NSF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstVW_NSF.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lstVW_NSF.FullRowSelect = true;
            this.lstVW_NSF.HideSelection = false;
            this.lstVW_NSF.Location = new System.Drawing.Point(6, 40);
            this.lstVW_NSF.Name = "lstVW_NSF";
            this.lstVW_NSF.Size = new System.Drawing.Size(448, 148);
            this.lstVW_NSF.TabIndex = 4;
            this.lstVW_NSF.UseCompatibleStateImageBehavior = false;

            this.lstVW_NSF.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = Strings.StringLookup.Get(1672);

            this.columnHeader1.Width = 650;
            // 
            // Addbtn
            // 
            this.Addbtn.BackColor = System.Drawing.Color.White;
            this.Addbtn.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Addbtn.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Addbtn.Location = new System.Drawing.Point(463, 50);
            this.Addbtn.Name = "Addbtn";
            this.Addbtn.Size = new System.Drawing.Size(106, 26);
            this.Addbtn.TabIndex = 6;

            this.Addbtn.Text = Strings.StringLookup.Get(1712);

            this.Addbtn.UseVisualStyleBackColor = false;
            this.Addbtn.Click += new System.EventHandler(this.Addbtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(Strings.StringLookup.Get(3860), 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(231, 13);
            this.label1.TabIndex = 5;

            this.label1.Text = Strings.StringLookup.Get(4408);

            // 
            // Removebtn
            // 
            this.Removebtn.BackColor = System.Drawing.Color.White;
            this.Removebtn.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Removebtn.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Removebtn.Location = new System.Drawing.Point(463, 114);
            this.Removebtn.Name = "Removebtn";
            this.Removebtn.Size = new System.Drawing.Size(106, 26);
            this.Removebtn.TabIndex = 7;

            this.Removebtn.Text = Strings.StringLookup.Get(1874);

            this.Removebtn.UseVisualStyleBackColor = false;
            this.Removebtn.Click += new System.EventHandler(this.Removebtn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.JoinRbtn);
            this.groupBox2.Controls.Add(this.MergeRbtn);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font(Strings.StringLookup.Get(3860), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(0, 199);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(585, 83);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;

            this.groupBox2.Text = Strings.StringLookup.Get(1088);
            // 
            // JoinRbtn
            // 
            this.JoinRbtn.AutoSize = true;
            this.JoinRbtn.Font = new System.Drawing.Font(Strings.StringLookup.Get(3860), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JoinRbtn.Location = new System.Drawing.Point(6, 17);
            this.JoinRbtn.Name = "JoinRbtn";
            this.JoinRbtn.Size = new System.Drawing.Size(432, 17);
            this.JoinRbtn.TabIndex = 4;
            this.JoinRbtn.TabStop = true;

            this.JoinRbtn.Text = Strings.StringLookup.Get(4558);
            this.JoinRbtn.UseVisualStyleBackColor = true;
            this.JoinRbtn.CheckedChanged += new System.EventHandler(this.JoinRbtn_CheckedChanged);
            // 
            // MergeRbtn
            // 
            this.MergeRbtn.AutoSize = true;
            this.MergeRbtn.Font = new System.Drawing.Font(Strings.StringLookup.Get(3860), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MergeRbtn.Location = new System.Drawing.Point(6, 40);
            this.MergeRbtn.Name = "MergeRbtn";
            this.MergeRbtn.Size = new System.Drawing.Size(361, 17);
            this.MergeRbtn.TabIndex = 3;
            this.MergeRbtn.TabStop = true;

            this.MergeRbtn.Text = Strings.StringLookup.Get(4768);
            this.MergeRbtn.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Controls.Add(this.Browsebtn);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.txtDestNSFPath);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 354);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(579, 108);
            this.panel5.TabIndex = 17;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Controls.Add(this.Cancelbtn);
            this.panel4.Controls.Add(this.btnMergeNSF);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 69);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(579, 39);
            this.panel4.TabIndex = 17;
            // 
            // Cancelbtn
            // 
            this.Cancelbtn.BackColor = System.Drawing.Color.White;
            this.Cancelbtn.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancelbtn.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Cancelbtn.Location = new System.Drawing.Point(314, 6);
            this.Cancelbtn.Name = "Cancelbtn";
            this.Cancelbtn.Size = new System.Drawing.Size(128, 27);
            this.Cancelbtn.TabIndex = 11;
            this.Cancelbtn.Text = Strings.StringLookup.Get(3554);
            this.Cancelbtn.UseVisualStyleBackColor = false;
            this.Cancelbtn.Click += new System.EventHandler(this.Cancelbtn_Click);
            // 
            // btnMergeNSF
            // 
            this.btnMergeNSF.BackColor = System.Drawing.Color.White;
            this.btnMergeNSF.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMergeNSF.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnMergeNSF.Location = new System.Drawing.Point(141, 6);
            this.btnMergeNSF.Name = "btnMergeNSF";
            this.btnMergeNSF.Size = new System.Drawing.Size(158, 26);
            this.btnMergeNSF.TabIndex = 10;

            this.btnMergeNSF.Text = Strings.StringLookup.Get(5052);

            this.btnMergeNSF.UseVisualStyleBackColor = false;
            this.btnMergeNSF.Click += new System.EventHandler(this.btnMergeNSF_Click);
            // 
            // Browsebtn
            // 
            this.Browsebtn.BackColor = System.Drawing.Color.White;
            this.Browsebtn.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Browsebtn.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Browsebtn.Location = new System.Drawing.Point(487, 28);
            this.Browsebtn.Name = "Browsebtn";
            this.Browsebtn.Size = new System.Drawing.Size(76, 25);
            this.Browsebtn.TabIndex = 16;
            this.Browsebtn.Tag = "";

            this.Browsebtn.Text = Strings.StringLookup.Get(5108);
            this.Browsebtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Browsebtn.UseVisualStyleBackColor = false;
            this.Browsebtn.Click += new System.EventHandler(this.Browsebtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(258, 13);
            this.label2.TabIndex = 14;

            this.label2.Text = Strings.StringLookup.Get(5138);

            // 
            // txtDestNSFPath
            // 
            this.txtDestNSFPath.BackColor = System.Drawing.SystemColors.Window;
            this.txtDestNSFPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDestNSFPath.Location = new System.Drawing.Point(3, 30);
            this.txtDestNSFPath.Multiline = true;
            this.txtDestNSFPath.Name = "txtDestNSFPath";
            this.txtDestNSFPath.ReadOnly = true;
            this.txtDestNSFPath.Size = new System.Drawing.Size(480, 21);
            this.txtDestNSFPath.TabIndex = 15;
            // 
            // tpMergeNSF
            // 
            this.tpMergeNSF.BackColor = System.Drawing.Color.Transparent;
            this.tpMergeNSF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpMergeNSF.BackgroundImage")));
            this.tpMergeNSF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tpMergeNSF.Controls.Add(this.tableLayoutPanel3);
            this.tpMergeNSF.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpMergeNSF.Location = new System.Drawing.Point(4, 22);
            this.tpMergeNSF.Margin = new System.Windows.Forms.Padding(0);
            this.tpMergeNSF.Name = "tpMergeNSF";
            this.tpMergeNSF.Size = new System.Drawing.Size(585, 465);
            this.tpMergeNSF.TabIndex = 1;

            this.tpMergeNSF.Text = Strings.StringLookup.Get(5332);

            this.tpMergeNSF.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanel3.BackgroundImage")));
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.GridAndTreepanel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.PBRpanel, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel7, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.02128F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.48918F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.75758F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(585, 465);
            this.tableLayoutPanel3.TabIndex = 15;
            // 
            // GridAndTreepanel
            // 
            this.GridAndTreepanel.BackColor = System.Drawing.Color.Transparent;
            this.GridAndTreepanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("GridAndTreepanel.BackgroundImage")));
            this.GridAndTreepanel.Controls.Add(this.dgv_NSFMerge);
            this.GridAndTreepanel.Controls.Add(this.tvwMergeNSF);
            this.GridAndTreepanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridAndTreepanel.Location = new System.Drawing.Point(3, 3);
            this.GridAndTreepanel.Name = "GridAndTreepanel";
            this.GridAndTreepanel.Size = new System.Drawing.Size(579, 212);
            this.GridAndTreepanel.TabIndex = 0;
            // 
            // dgv_NSFMerge
            // 
            this.dgv_NSFMerge.AllowUserToAddRows = false;
            this.dgv_NSFMerge.AllowUserToDeleteRows = false;
            this.dgv_NSFMerge.AllowUserToResizeColumns = false;
            this.dgv_NSFMerge.AllowUserToResizeRows = false;
            this.dgv_NSFMerge.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_NSFMerge.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_NSFMerge.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_NSFMerge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_NSFMerge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_nPst,
            this.dg_Pstname,
            this.dg_DPst,
            this.dg_ItemCount,
            this.dg_Status});
            this.dgv_NSFMerge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_NSFMerge.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_NSFMerge.Location = new System.Drawing.Point(0, 0);
            this.dgv_NSFMerge.Name = "dgv_NSFMerge";
            this.dgv_NSFMerge.ReadOnly = true;
            this.dgv_NSFMerge.RowHeadersVisible = false;
            this.dgv_NSFMerge.RowTemplate.Height = 24;
            this.dgv_NSFMerge.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_NSFMerge.Size = new System.Drawing.Size(579, 212);
            this.dgv_NSFMerge.TabIndex = 15;
            this.dgv_NSFMerge.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_NSFMerge_CellContentClick);
            // 
            // dg_nPst
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font(Strings.StringLookup.Get(3860), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_nPst.DefaultCellStyle = dataGridViewCellStyle5;
            this.dg_nPst.FillWeight = 63.44149F;
            this.dg_nPst.HeaderText = Strings.StringLookup.Get(5586);
            this.dg_nPst.Name = "dg_nPst";
            this.dg_nPst.ReadOnly = true;
            this.dg_nPst.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dg_Pstname
            // 
            this.dg_Pstname.FillWeight = 137.6398F;
            this.dg_Pstname.HeaderText = Strings.StringLookup.Get(5624);
            this.dg_Pstname.Name = "dg_Pstname";
            this.dg_Pstname.ReadOnly = true;
            this.dg_Pstname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dg_DPst
            // 
            this.dg_DPst.FillWeight = 122.3482F;
            this.dg_DPst.HeaderText = Strings.StringLookup.Get(5668);
            this.dg_DPst.Name = "dg_DPst";
            this.dg_DPst.ReadOnly = true;
            this.dg_DPst.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dg_ItemCount
            // 
            this.dg_ItemCount.FillWeight = 87.73798F;
            this.dg_ItemCount.HeaderText = Strings.StringLookup.Get(5720);
            this.dg_ItemCount.Name = "dg_ItemCount";
            this.dg_ItemCount.ReadOnly = true;
            this.dg_ItemCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dg_Status
            // 
            this.dg_Status.FillWeight = 88.83247F;
            this.dg_Status.HeaderText = Strings.StringLookup.Get(5772);
            this.dg_Status.Name = "dg_Status";
            this.dg_Status.ReadOnly = true;
            this.dg_Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tvwMergeNSF
            // 
            this.tvwMergeNSF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwMergeNSF.ImageIndex = 0;
            this.tvwMergeNSF.ImageList = this.imlTreeIcons;
            this.tvwMergeNSF.ItemHeight = 20;
            this.tvwMergeNSF.Location = new System.Drawing.Point(0, 0);
            this.tvwMergeNSF.Margin = new System.Windows.Forms.Padding(0);
            this.tvwMergeNSF.Name = "tvwMergeNSF";
            this.tvwMergeNSF.SelectedImageIndex = 0;
            this.tvwMergeNSF.Size = new System.Drawing.Size(579, 212);
            this.tvwMergeNSF.TabIndex = 2;
            // 
            // PBRpanel
            // 
            this.PBRpanel.BackColor = System.Drawing.SystemColors.Control;
            this.PBRpanel.Controls.Add(this.richTextBoxdupCSVPath);
            this.PBRpanel.Controls.Add(this.pbrCurrNSFStatus);
            this.PBRpanel.Controls.Add(this.lblDuplicateCSVPath);
            this.PBRpanel.Controls.Add(this.pbrTotalStatus);
            this.PBRpanel.Controls.Add(this.lblCurrNSFStatus);
            this.PBRpanel.Controls.Add(this.lblTotalStatus);
            this.PBRpanel.Controls.Add(this.lblcolonStatus);
            this.PBRpanel.Controls.Add(this.panel6);
            this.PBRpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PBRpanel.Location = new System.Drawing.Point(3, 348);
            this.PBRpanel.Name = "PBRpanel";
            this.PBRpanel.Size = new System.Drawing.Size(579, 114);
            this.PBRpanel.TabIndex = 13;
            // 
            // richTextBoxdupCSVPath
            // 
            this.richTextBoxdupCSVPath.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxdupCSVPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxdupCSVPath.Location = new System.Drawing.Point(213, 11);
            this.richTextBoxdupCSVPath.Name = "richTextBoxdupCSVPath";
            this.richTextBoxdupCSVPath.Size = new System.Drawing.Size(359, 49);
            this.richTextBoxdupCSVPath.TabIndex = 46;
            this.richTextBoxdupCSVPath.Text = "";
            this.richTextBoxdupCSVPath.Visible = false;
            // 
            // pbrCurrNSFStatus
            // 
            this.pbrCurrNSFStatus.Location = new System.Drawing.Point(174, 24);
            this.pbrCurrNSFStatus.Name = "pbrCurrNSFStatus";
            this.pbrCurrNSFStatus.Size = new System.Drawing.Size(403, 16);
            this.pbrCurrNSFStatus.TabIndex = 38;
            // 
            // lblDuplicateCSVPath
            // 
            this.lblDuplicateCSVPath.AutoSize = true;
            this.lblDuplicateCSVPath.BackColor = System.Drawing.Color.Transparent;
            this.lblDuplicateCSVPath.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuplicateCSVPath.Location = new System.Drawing.Point(4, 10);
            this.lblDuplicateCSVPath.Name = "lblDuplicateCSVPath";
            this.lblDuplicateCSVPath.Size = new System.Drawing.Size(201, 13);
            this.lblDuplicateCSVPath.TabIndex = 45;

            this.lblDuplicateCSVPath.Text = Strings.StringLookup.Get(5980);

            // 
            // pbrTotalStatus
            // 
            this.pbrTotalStatus.Location = new System.Drawing.Point(173, 46);
            this.pbrTotalStatus.Name = "pbrTotalStatus";
            this.pbrTotalStatus.Size = new System.Drawing.Size(403, 16);
            this.pbrTotalStatus.TabIndex = 42;
            // 
            // lblCurrNSFStatus
            // 
            this.lblCurrNSFStatus.AutoSize = true;
            this.lblCurrNSFStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrNSFStatus.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrNSFStatus.Location = new System.Drawing.Point(5, 22);
            this.lblCurrNSFStatus.Name = "lblCurrNSFStatus";
            this.lblCurrNSFStatus.Size = new System.Drawing.Size(138, 13);
            this.lblCurrNSFStatus.TabIndex = 44;

            this.lblCurrNSFStatus.Text = Strings.StringLookup.Get(6118);

            // 
            // lblTotalStatus
            // 
            this.lblTotalStatus.AutoSize = true;
            this.lblTotalStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalStatus.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalStatus.Location = new System.Drawing.Point(5, 44);
            this.lblTotalStatus.Name = "lblTotalStatus";
            this.lblTotalStatus.Size = new System.Drawing.Size(107, 13);
            this.lblTotalStatus.TabIndex = 43;

            this.lblTotalStatus.Text = Strings.StringLookup.Get(6194);

            // 
            // lblcolonStatus
            // 
            this.lblcolonStatus.AutoSize = true;
            this.lblcolonStatus.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcolonStatus.Location = new System.Drawing.Point(13, -125);
            this.lblcolonStatus.Name = "lblcolonStatus";
            this.lblcolonStatus.Size = new System.Drawing.Size(11, 13);
            this.lblcolonStatus.TabIndex = 31;

            this.lblcolonStatus.Text = Strings.StringLookup.Get(6262);

            // 
            // panel6
            // 
            this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Controls.Add(this.btn_closeMerge);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 72);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(579, 42);
            this.panel6.TabIndex = 32;
            // 
            // btn_closeMerge
            // 
            this.btn_closeMerge.BackColor = System.Drawing.Color.White;
            this.btn_closeMerge.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_closeMerge.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_closeMerge.Location = new System.Drawing.Point(230, 9);
            this.btn_closeMerge.Name = "btn_closeMerge";
            this.btn_closeMerge.Size = new System.Drawing.Size(106, 26);
            this.btn_closeMerge.TabIndex = 10;

            this.btn_closeMerge.Text = Strings.StringLookup.Get(6364);

            this.btn_closeMerge.UseVisualStyleBackColor = false;
            this.btn_closeMerge.Visible = false;
            this.btn_closeMerge.Click += new System.EventHandler(this.Cancelbtn_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Window;
            this.panel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel7.BackgroundImage")));
            this.panel7.Controls.Add(this.gbxMergedNSFInfo);
            this.panel7.Controls.Add(this.gbxProcessStatus);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 221);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(579, 121);
            this.panel7.TabIndex = 14;
            // 
            // gbxMergedNSFInfo
            // 
            this.gbxMergedNSFInfo.BackColor = System.Drawing.SystemColors.Control;
            this.gbxMergedNSFInfo.Controls.Add(this.rchtxtbxNmMergeNSF);
            this.gbxMergedNSFInfo.Controls.Add(this.rchtxtbxLocMergeNSF);
            this.gbxMergedNSFInfo.Controls.Add(this.label3);
            this.gbxMergedNSFInfo.Controls.Add(this.lblColon6);
            this.gbxMergedNSFInfo.Controls.Add(this.lblColon5);
            this.gbxMergedNSFInfo.Controls.Add(this.lblMergedNSFFolderCnt);
            this.gbxMergedNSFInfo.Controls.Add(this.lblMergedNSFPath);
            this.gbxMergedNSFInfo.Controls.Add(this.lblMergedNSFName);
            this.gbxMergedNSFInfo.Controls.Add(this.lblPstLocation);
            this.gbxMergedNSFInfo.Controls.Add(this.lblPathOfMergedNSF);
            this.gbxMergedNSFInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxMergedNSFInfo.Location = new System.Drawing.Point(0, 0);
            this.gbxMergedNSFInfo.Name = "gbxMergedNSFInfo";
            this.gbxMergedNSFInfo.Size = new System.Drawing.Size(579, 121);
            this.gbxMergedNSFInfo.TabIndex = 12;
            this.gbxMergedNSFInfo.TabStop = false;
            this.gbxMergedNSFInfo.Text = "Merged NSF";
            // 
            // rchtxtbxNmMergeNSF
            // 
            this.rchtxtbxNmMergeNSF.AutoSize = true;
            this.rchtxtbxNmMergeNSF.Location = new System.Drawing.Point(210, 22);
            this.rchtxtbxNmMergeNSF.Name = "rchtxtbxNmMergeNSF";
            this.rchtxtbxNmMergeNSF.Size = new System.Drawing.Size(0, 13);
            this.rchtxtbxNmMergeNSF.TabIndex = 14;
            // 
            // rchtxtbxLocMergeNSF
            // 
            this.rchtxtbxLocMergeNSF.BackColor = System.Drawing.SystemColors.Control;
            this.rchtxtbxLocMergeNSF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rchtxtbxLocMergeNSF.Location = new System.Drawing.Point(212, 64);
            this.rchtxtbxLocMergeNSF.Margin = new System.Windows.Forms.Padding(0);
            this.rchtxtbxLocMergeNSF.Name = "rchtxtbxLocMergeNSF";
            this.rchtxtbxLocMergeNSF.ReadOnly = true;
            this.rchtxtbxLocMergeNSF.Size = new System.Drawing.Size(364, 52);
            this.rchtxtbxLocMergeNSF.TabIndex = 12;
            this.rchtxtbxLocMergeNSF.Text = "";
            this.rchtxtbxLocMergeNSF.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(195, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 13);
            this.label3.TabIndex = 8;

            this.label3.Text = Strings.StringLookup.Get(6262);

            // 
            // lblColon6
            // 
            this.lblColon6.AutoSize = true;
            this.lblColon6.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColon6.Location = new System.Drawing.Point(173, 104);
            this.lblColon6.Name = "lblColon6";
            this.lblColon6.Size = new System.Drawing.Size(0, 13);
            this.lblColon6.TabIndex = 7;
            // 
            // lblColon5
            // 
            this.lblColon5.AutoSize = true;
            this.lblColon5.BackColor = System.Drawing.Color.Transparent;
            this.lblColon5.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColon5.Location = new System.Drawing.Point(195, 25);
            this.lblColon5.Name = "lblColon5";
            this.lblColon5.Size = new System.Drawing.Size(11, 13);
            this.lblColon5.TabIndex = 6;

            this.lblColon5.Text = Strings.StringLookup.Get(6262);

            // 
            // lblMergedNSFFolderCnt
            // 
            this.lblMergedNSFFolderCnt.AutoSize = true;
            this.lblMergedNSFFolderCnt.Location = new System.Drawing.Point(189, 55);
            this.lblMergedNSFFolderCnt.Name = "lblMergedNSFFolderCnt";
            this.lblMergedNSFFolderCnt.Size = new System.Drawing.Size(0, 13);
            this.lblMergedNSFFolderCnt.TabIndex = 5;
            // 
            // lblMergedNSFPath
            // 
            this.lblMergedNSFPath.AllowDrop = true;
            this.lblMergedNSFPath.Location = new System.Drawing.Point(192, 66);
            this.lblMergedNSFPath.Name = "lblMergedNSFPath";
            this.lblMergedNSFPath.Size = new System.Drawing.Size(385, 35);
            this.lblMergedNSFPath.TabIndex = 3;
            this.lblMergedNSFPath.UseCompatibleTextRendering = true;
            // 
            // lblMergedNSFName
            // 
            this.lblMergedNSFName.AutoSize = true;
            this.lblMergedNSFName.Location = new System.Drawing.Point(189, 25);
            this.lblMergedNSFName.Name = "lblMergedNSFName";
            this.lblMergedNSFName.Size = new System.Drawing.Size(0, 13);
            this.lblMergedNSFName.TabIndex = 2;
            // 
            // lblPstLocation
            // 
            this.lblPstLocation.AutoSize = true;
            this.lblPstLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblPstLocation.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPstLocation.Location = new System.Drawing.Point(2, 66);
            this.lblPstLocation.Name = "lblPstLocation";
            this.lblPstLocation.Size = new System.Drawing.Size(162, 13);
            this.lblPstLocation.TabIndex = 1;

            this.lblPstLocation.Text = Strings.StringLookup.Get(6818);

            // 
            // lblPathOfMergedNSF
            // 
            this.lblPathOfMergedNSF.AllowDrop = true;
            this.lblPathOfMergedNSF.AutoSize = true;
            this.lblPathOfMergedNSF.BackColor = System.Drawing.Color.Transparent;
            this.lblPathOfMergedNSF.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPathOfMergedNSF.Location = new System.Drawing.Point(1, 25);
            this.lblPathOfMergedNSF.Name = "lblPathOfMergedNSF";
            this.lblPathOfMergedNSF.Size = new System.Drawing.Size(141, 13);
            this.lblPathOfMergedNSF.TabIndex = 0;
            this.lblPathOfMergedNSF.Text = Strings.StringLookup.Get(6906);
            this.lblPathOfMergedNSF.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbxProcessStatus
            // 
            this.gbxProcessStatus.Controls.Add(this.lblColon4);
            this.gbxProcessStatus.Controls.Add(this.lblColon3);
            this.gbxProcessStatus.Controls.Add(this.lblColon2);
            this.gbxProcessStatus.Controls.Add(this.lblColon1);
            this.gbxProcessStatus.Controls.Add(this.lblCountItem);
            this.gbxProcessStatus.Controls.Add(this.lblItemCount);
            this.gbxProcessStatus.Controls.Add(this.lblNameOfFolder);
            this.gbxProcessStatus.Controls.Add(this.lblFolderName);
            this.gbxProcessStatus.Controls.Add(this.lblNameOfPst);
            this.gbxProcessStatus.Controls.Add(this.lblNSFName);
            this.gbxProcessStatus.Controls.Add(this.lblNumOfPst);
            this.gbxProcessStatus.Controls.Add(this.lblNSFCnt);
            this.gbxProcessStatus.Location = new System.Drawing.Point(2, 2);
            this.gbxProcessStatus.Margin = new System.Windows.Forms.Padding(0);
            this.gbxProcessStatus.Name = "gbxProcessStatus";
            this.gbxProcessStatus.Size = new System.Drawing.Size(579, 86);
            this.gbxProcessStatus.TabIndex = 0;
            this.gbxProcessStatus.TabStop = false;
            this.gbxProcessStatus.Text = "Process Status";
            // 
            // lblColon4
            // 
            this.lblColon4.AutoSize = true;
            this.lblColon4.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColon4.Location = new System.Drawing.Point(123, 95);
            this.lblColon4.Name = "lblColon4";
            this.lblColon4.Size = new System.Drawing.Size(11, 13);
            this.lblColon4.TabIndex = 11;

            this.lblColon4.Text = Strings.StringLookup.Get(6262);

            // 
            // lblColon3
            // 
            this.lblColon3.AutoSize = true;
            this.lblColon3.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColon3.Location = new System.Drawing.Point(123, 73);
            this.lblColon3.Name = "lblColon3";
            this.lblColon3.Size = new System.Drawing.Size(11, 13);
            this.lblColon3.TabIndex = 10;

            this.lblColon3.Text = Strings.StringLookup.Get(6262);

            // 
            // lblColon2
            // 
            this.lblColon2.AutoSize = true;
            this.lblColon2.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColon2.Location = new System.Drawing.Point(123, 51);
            this.lblColon2.Name = "lblColon2";
            this.lblColon2.Size = new System.Drawing.Size(11, 13);
            this.lblColon2.TabIndex = 9;

            this.lblColon2.Text = Strings.StringLookup.Get(6262);

            // 
            // lblColon1
            // 
            this.lblColon1.AutoSize = true;
            this.lblColon1.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColon1.Location = new System.Drawing.Point(123, 29);
            this.lblColon1.Name = "lblColon1";
            this.lblColon1.Size = new System.Drawing.Size(11, 13);
            this.lblColon1.TabIndex = 8;
            this.lblColon1.Text = Strings.StringLookup.Get(6262);
            // 
            // lblCountItem
            // 
            this.lblCountItem.AutoSize = true;
            this.lblCountItem.Location = new System.Drawing.Point(166, 97);
            this.lblCountItem.Name = "lblCountItem";
            this.lblCountItem.Size = new System.Drawing.Size(0, 13);
            this.lblCountItem.TabIndex = 7;
            // 
            // lblItemCount
            // 
            this.lblItemCount.AutoSize = true;
            this.lblItemCount.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCount.Location = new System.Drawing.Point(18, 95);
            this.lblItemCount.Name = "lblItemCount";
            this.lblItemCount.Size = new System.Drawing.Size(86, 13);
            this.lblItemCount.TabIndex = 6;

            this.lblItemCount.Text = Strings.StringLookup.Get(7162);

            // 
            // lblNameOfFolder
            // 
            this.lblNameOfFolder.AutoSize = true;
            this.lblNameOfFolder.Location = new System.Drawing.Point(166, 75);
            this.lblNameOfFolder.Name = "lblNameOfFolder";
            this.lblNameOfFolder.Size = new System.Drawing.Size(0, 13);
            this.lblNameOfFolder.TabIndex = 5;
            // 
            // lblFolderName
            // 
            this.lblFolderName.AutoSize = true;
            this.lblFolderName.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderName.Location = new System.Drawing.Point(19, 73);
            this.lblFolderName.Name = "lblFolderName";
            this.lblFolderName.Size = new System.Drawing.Size(90, 13);
            this.lblFolderName.TabIndex = 4;

            this.lblFolderName.Text = Strings.StringLookup.Get(7252);

            // 
            // lblNameOfPst
            // 
            this.lblNameOfPst.AutoSize = true;
            this.lblNameOfPst.Location = new System.Drawing.Point(166, 51);
            this.lblNameOfPst.Name = "lblNameOfPst";
            this.lblNameOfPst.Size = new System.Drawing.Size(0, 13);
            this.lblNameOfPst.TabIndex = 3;
            // 
            // lblNSFName
            // 
            this.lblNSFName.AutoSize = true;
            this.lblNSFName.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSFName.Location = new System.Drawing.Point(20, 51);
            this.lblNSFName.Name = "lblNSFName";
            this.lblNSFName.Size = new System.Drawing.Size(73, 13);
            this.lblNSFName.TabIndex = 2;
            this.lblNSFName.Text = Strings.StringLookup.Get(5624);
            // 
            // lblNumOfPst
            // 
            this.lblNumOfPst.AutoSize = true;
            this.lblNumOfPst.Location = new System.Drawing.Point(166, 29);
            this.lblNumOfPst.Name = "lblNumOfPst";
            this.lblNumOfPst.Size = new System.Drawing.Size(0, 13);
            this.lblNumOfPst.TabIndex = 1;
            // 
            // lblNSFCnt
            // 
            this.lblNSFCnt.AutoSize = true;
            this.lblNSFCnt.Font = new System.Drawing.Font(Strings.StringLookup.Get(858), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSFCnt.Location = new System.Drawing.Point(23, 30);
            this.lblNSFCnt.Name = "lblNSFCnt";
            this.lblNSFCnt.Size = new System.Drawing.Size(89, 13);
            this.lblNSFCnt.TabIndex = 0;
            this.lblNSFCnt.Text = Strings.StringLookup.Get(7378);

            // 
            // NSFMerge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(593, 632);
            this.Controls.Add(this.MainWindowPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "NSFMerge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Strings.StringLookup.Get(7498);
            this.TransparencyKey = System.Drawing.Color.Linen;
            this.Load += new System.EventHandler(this.NSFMerge_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NSFMerge_FormClosing);
            this.gbxAdvanceOpitons.ResumeLayout(false);
            this.gbxAdvanceOpitons.PerformLayout();
            this.gbxSelectOptions.ResumeLayout(false);
            this.gbxSelectOptions.PerformLayout();
            this.gbxAddNSF.ResumeLayout(false);
            this.gbxAddNSF.PerformLayout();
            this.TabCntrpanel.ResumeLayout(false);
            this.TabCntrpanel.PerformLayout();
            this.mnuHelp.ResumeLayout(false);
            this.mnuHelp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNSFMergeHeader)).EndInit();
            this.panel1.ResumeLayout(false);
            this.MainWindowPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.TabPanel.ResumeLayout(false);
            this.tabMergeNSF.ResumeLayout(false);
            this.tpAddNSF.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tpMergeNSF.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.GridAndTreepanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NSFMerge)).EndInit();
            this.PBRpanel.ResumeLayout(false);
            this.PBRpanel.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.gbxMergedNSFInfo.ResumeLayout(false);
            this.gbxMergedNSFInfo.PerformLayout();
            this.gbxProcessStatus.ResumeLayout(false);
            this.gbxProcessStatus.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
