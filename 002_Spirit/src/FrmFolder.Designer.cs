namespace Spirit
{
    partial class FrmFolder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFolder));
            this.btnInsert = new System.Windows.Forms.ToolStripButton();
            this.btnCharacterDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNum = new System.Windows.Forms.ToolStripButton();
            this.btnPrefixSuffix = new System.Windows.Forms.ToolStripButton();
            this.btnCase = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRandomRename = new System.Windows.Forms.ToolStripButton();
            this.btnReplace = new System.Windows.Forms.ToolStripButton();
            this.btnCrazyRandom = new System.Windows.Forms.ToolStripButton();
            this.btnRestore = new System.Windows.Forms.ToolStripButton();
            this.btnNamesCheck = new System.Windows.Forms.ToolStripButton();
            this.btnExecute = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnExportNames_FolderName = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportNames_FolderFullPath = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.pMain = new System.Windows.Forms.Panel();
            this.listView = new System.Windows.Forms.ListView();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenu_Remove = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenu_NamesCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_Execute = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenu_ImportNames = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_ExportNames = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_ExportNames_FolderName = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_ExportNames_FolderFullPath = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenu_OpenLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnAddSelectedDirectory = new System.Windows.Forms.ToolStripButton();
            this.btnAddTopSubDirectories = new System.Windows.Forms.ToolStripButton();
            this.btnAddAllSubDirectories = new System.Windows.Forms.ToolStripButton();
            this.btnNumSort = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTraditional = new System.Windows.Forms.ToolStripButton();
            this.btnCreateBAT = new System.Windows.Forms.ToolStripButton();
            this.btnImportNames = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnImportNames_FromText = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportNames_FromExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTableRename = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnTableRename_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTableRename_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTxtRename = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRandomSort = new System.Windows.Forms.ToolStripButton();
            this.btnBatchCreate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBaiduTranslate = new System.Windows.Forms.ToolStripButton();
            this.btnCustom = new System.Windows.Forms.ToolStripButton();
            this.btnChatGroup = new System.Windows.Forms.ToolStripButton();
            this.btnRegister = new System.Windows.Forms.ToolStripButton();
            this.tMenu = new System.Windows.Forms.MenuStrip();
            this.mFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mFile_ImportList = new System.Windows.Forms.ToolStripMenuItem();
            this.mFile_ExportList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_Space = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_Space_All = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.mEdit_QuickDel_Space_Head = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_Space_Tail = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_Space_Surplus = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_Number = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_Number_All = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.mEdit_QuickDel_Number_Head = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_Number_Tail = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_Letters = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_LettersAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_LettersLower = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_LettersUpper = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.mEdit_QuickDel_LettersHead = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_LettersTail = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_Brackets = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_BracketsOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_BracketsAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.mEdit_QuickDel_Chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_ChineseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.mEdit_QuickDel_ChineseHead = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickDel_ChineseTail = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickReserve = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_QuickExchange = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_MidReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_BatchCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_Exchange = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_SplitExchange = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_IntervalInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_PinYin = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_Num2Chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.mEdit_BatchDateTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mTool_FolderGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mSetting_DragDrop = new System.Windows.Forms.ToolStripMenuItem();
            this.mSetting_DoubleClick = new System.Windows.Forms.ToolStripMenuItem();
            this.mSetting_Repeated = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp_HomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp_Register = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp_Custom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mHelp_ChatGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp_RightOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.pMain.SuspendLayout();
            this.cMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.tMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnInsert
            // 
            this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.Image")));
            this.btnInsert.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(60, 37);
            this.btnInsert.Text = "批量插入";
            this.btnInsert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCharacterDel
            // 
            this.btnCharacterDel.Image = ((System.Drawing.Image)(resources.GetObject("btnCharacterDel.Image")));
            this.btnCharacterDel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCharacterDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCharacterDel.Name = "btnCharacterDel";
            this.btnCharacterDel.Size = new System.Drawing.Size(60, 37);
            this.btnCharacterDel.Text = "文字删除";
            this.btnCharacterDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnNum
            // 
            this.btnNum.Image = ((System.Drawing.Image)(resources.GetObject("btnNum.Image")));
            this.btnNum.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNum.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNum.Name = "btnNum";
            this.btnNum.Size = new System.Drawing.Size(60, 37);
            this.btnNum.Text = "添加序号";
            this.btnNum.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnPrefixSuffix
            // 
            this.btnPrefixSuffix.Image = ((System.Drawing.Image)(resources.GetObject("btnPrefixSuffix.Image")));
            this.btnPrefixSuffix.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrefixSuffix.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrefixSuffix.Name = "btnPrefixSuffix";
            this.btnPrefixSuffix.Size = new System.Drawing.Size(60, 37);
            this.btnPrefixSuffix.Text = "前后缀";
            this.btnPrefixSuffix.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCase
            // 
            this.btnCase.Image = ((System.Drawing.Image)(resources.GetObject("btnCase.Image")));
            this.btnCase.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCase.Name = "btnCase";
            this.btnCase.Size = new System.Drawing.Size(60, 37);
            this.btnCase.Text = "大小写";
            this.btnCase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRandomRename
            // 
            this.btnRandomRename.Image = ((System.Drawing.Image)(resources.GetObject("btnRandomRename.Image")));
            this.btnRandomRename.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRandomRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRandomRename.Name = "btnRandomRename";
            this.btnRandomRename.Size = new System.Drawing.Size(60, 37);
            this.btnRandomRename.Text = "随机改名";
            this.btnRandomRename.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnReplace
            // 
            this.btnReplace.Image = ((System.Drawing.Image)(resources.GetObject("btnReplace.Image")));
            this.btnReplace.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReplace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(60, 37);
            this.btnReplace.Text = "批量替换";
            this.btnReplace.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCrazyRandom
            // 
            this.btnCrazyRandom.Image = ((System.Drawing.Image)(resources.GetObject("btnCrazyRandom.Image")));
            this.btnCrazyRandom.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCrazyRandom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCrazyRandom.Name = "btnCrazyRandom";
            this.btnCrazyRandom.Size = new System.Drawing.Size(60, 37);
            this.btnCrazyRandom.Text = "乱序改名";
            this.btnCrazyRandom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRestore
            // 
            this.btnRestore.Image = ((System.Drawing.Image)(resources.GetObject("btnRestore.Image")));
            this.btnRestore.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRestore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(60, 37);
            this.btnRestore.Text = "还原原名";
            this.btnRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnNamesCheck
            // 
            this.btnNamesCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnNamesCheck.Image")));
            this.btnNamesCheck.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNamesCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNamesCheck.Name = "btnNamesCheck";
            this.btnNamesCheck.Size = new System.Drawing.Size(60, 37);
            this.btnNamesCheck.Text = "名称检查";
            this.btnNamesCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExecute
            // 
            this.btnExecute.Image = ((System.Drawing.Image)(resources.GetObject("btnExecute.Image")));
            this.btnExecute.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExecute.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(60, 37);
            this.btnExecute.Text = "执行改名";
            this.btnExecute.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportNames_FolderName,
            this.btnExportNames_FolderFullPath});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(69, 37);
            this.toolStripDropDownButton1.Text = "导出名称";
            this.toolStripDropDownButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExportNames_FolderName
            // 
            this.btnExportNames_FolderName.Name = "btnExportNames_FolderName";
            this.btnExportNames_FolderName.Size = new System.Drawing.Size(217, 22);
            this.btnExportNames_FolderName.Text = "导出名称(不含路径)";
            // 
            // btnExportNames_FolderFullPath
            // 
            this.btnExportNames_FolderFullPath.Name = "btnExportNames_FolderFullPath";
            this.btnExportNames_FolderFullPath.Size = new System.Drawing.Size(217, 22);
            this.btnExportNames_FolderFullPath.Text = "导出名称(含路径)";
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 37);
            this.btnClear.Text = "清空列表";
            this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pMain
            // 
            this.pMain.Controls.Add(this.listView);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.Location = new System.Drawing.Point(0, 105);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.pMain.Size = new System.Drawing.Size(1017, 431);
            this.pMain.TabIndex = 15;
            // 
            // listView
            // 
            this.listView.ContextMenuStrip = this.cMenu;
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(5, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(1007, 426);
            this.listView.SmallImageList = this.imageList1;
            this.listView.TabIndex = 1;
            this.listView.UseCompatibleStateImageBehavior = false;
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu_Edit,
            this.toolStripMenuItem1,
            this.cMenu_Remove,
            this.cMenu_Delete,
            this.cMenu_Clear,
            this.cMenu_Restore,
            this.toolStripMenuItem3,
            this.cMenu_NamesCheck,
            this.cMenu_Execute,
            this.toolStripMenuItem2,
            this.cMenu_ImportNames,
            this.cMenu_ExportNames,
            this.toolStripMenuItem4,
            this.cMenu_OpenLocation});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(198, 248);
            // 
            // cMenu_Edit
            // 
            this.cMenu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Edit.Image")));
            this.cMenu_Edit.Name = "cMenu_Edit";
            this.cMenu_Edit.Size = new System.Drawing.Size(197, 22);
            this.cMenu_Edit.Text = "手动改名";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(194, 6);
            // 
            // cMenu_Remove
            // 
            this.cMenu_Remove.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Remove.Image")));
            this.cMenu_Remove.Name = "cMenu_Remove";
            this.cMenu_Remove.Size = new System.Drawing.Size(197, 22);
            this.cMenu_Remove.Text = "移除";
            // 
            // cMenu_Delete
            // 
            this.cMenu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Delete.Image")));
            this.cMenu_Delete.Name = "cMenu_Delete";
            this.cMenu_Delete.Size = new System.Drawing.Size(197, 22);
            this.cMenu_Delete.Text = "删除";
            // 
            // cMenu_Clear
            // 
            this.cMenu_Clear.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Clear.Image")));
            this.cMenu_Clear.Name = "cMenu_Clear";
            this.cMenu_Clear.Size = new System.Drawing.Size(197, 22);
            this.cMenu_Clear.Text = "清空列表";
            // 
            // cMenu_Restore
            // 
            this.cMenu_Restore.Name = "cMenu_Restore";
            this.cMenu_Restore.Size = new System.Drawing.Size(197, 22);
            this.cMenu_Restore.Text = "还原原名";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(194, 6);
            // 
            // cMenu_NamesCheck
            // 
            this.cMenu_NamesCheck.Name = "cMenu_NamesCheck";
            this.cMenu_NamesCheck.Size = new System.Drawing.Size(197, 22);
            this.cMenu_NamesCheck.Text = "名称检查";
            // 
            // cMenu_Execute
            // 
            this.cMenu_Execute.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Execute.Image")));
            this.cMenu_Execute.Name = "cMenu_Execute";
            this.cMenu_Execute.Size = new System.Drawing.Size(197, 22);
            this.cMenu_Execute.Text = "执行改名";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(194, 6);
            // 
            // cMenu_ImportNames
            // 
            this.cMenu_ImportNames.Name = "cMenu_ImportNames";
            this.cMenu_ImportNames.Size = new System.Drawing.Size(197, 22);
            this.cMenu_ImportNames.Text = "导入名称列表";
            // 
            // cMenu_ExportNames
            // 
            this.cMenu_ExportNames.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu_ExportNames_FolderName,
            this.cMenu_ExportNames_FolderFullPath});
            this.cMenu_ExportNames.Name = "cMenu_ExportNames";
            this.cMenu_ExportNames.Size = new System.Drawing.Size(197, 22);
            this.cMenu_ExportNames.Text = "导出名称列表";
            // 
            // cMenu_ExportNames_FolderName
            // 
            this.cMenu_ExportNames_FolderName.Name = "cMenu_ExportNames_FolderName";
            this.cMenu_ExportNames_FolderName.Size = new System.Drawing.Size(217, 22);
            this.cMenu_ExportNames_FolderName.Text = "导出名称(不含路径)";
            // 
            // cMenu_ExportNames_FolderFullPath
            // 
            this.cMenu_ExportNames_FolderFullPath.Name = "cMenu_ExportNames_FolderFullPath";
            this.cMenu_ExportNames_FolderFullPath.Size = new System.Drawing.Size(217, 22);
            this.cMenu_ExportNames_FolderFullPath.Text = "导出名称(含路径)";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(194, 6);
            // 
            // cMenu_OpenLocation
            // 
            this.cMenu_OpenLocation.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_OpenLocation.Image")));
            this.cMenu_OpenLocation.Name = "cMenu_OpenLocation";
            this.cMenu_OpenLocation.Size = new System.Drawing.Size(197, 22);
            this.cMenu_OpenLocation.Text = "打开所在位置";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "FolderClosed.ico");
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(862, 20);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "点此检查最新版本，并且购买注册码";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMsg
            // 
            this.labelMsg.AutoSize = false;
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(140, 20);
            this.labelMsg.Text = "状态：正常退出";
            this.labelMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelMsg,
            this.toolStripStatusLabel1});
            this.statusStrip.Location = new System.Drawing.Point(0, 536);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1017, 25);
            this.statusStrip.TabIndex = 13;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddSelectedDirectory,
            this.btnAddTopSubDirectories,
            this.btnAddAllSubDirectories,
            this.toolStripSeparator11,
            this.btnReplace,
            this.btnInsert,
            this.btnCharacterDel,
            this.toolStripSeparator1,
            this.btnNum,
            this.btnNumSort,
            this.btnRandomRename,
            this.btnCrazyRandom,
            this.toolStripSeparator7,
            this.btnPrefixSuffix,
            this.btnCase,
            this.btnTraditional,
            this.toolStripSeparator9,
            this.btnNamesCheck,
            this.btnExecute,
            this.btnCreateBAT,
            this.btnClear,
            this.btnRestore,
            this.toolStripSeparator4,
            this.btnImportNames,
            this.toolStripDropDownButton1,
            this.toolStripSeparator5,
            this.btnTableRename,
            this.btnTxtRename,
            this.toolStripSeparator2,
            this.btnRandomSort,
            this.btnBatchCreate,
            this.toolStripSeparator6,
            this.btnBaiduTranslate,
            this.btnCustom,
            this.btnChatGroup,
            this.btnRegister});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip.Location = new System.Drawing.Point(0, 25);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1017, 80);
            this.toolStrip.TabIndex = 14;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnAddSelectedDirectory
            // 
            this.btnAddSelectedDirectory.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSelectedDirectory.Image")));
            this.btnAddSelectedDirectory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSelectedDirectory.Name = "btnAddSelectedDirectory";
            this.btnAddSelectedDirectory.Size = new System.Drawing.Size(60, 37);
            this.btnAddSelectedDirectory.Text = "添加目录";
            this.btnAddSelectedDirectory.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddSelectedDirectory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAddSelectedDirectory.Click += new System.EventHandler(this.btnAddSelectedDirectory_Click);
            // 
            // btnAddTopSubDirectories
            // 
            this.btnAddTopSubDirectories.Image = ((System.Drawing.Image)(resources.GetObject("btnAddTopSubDirectories.Image")));
            this.btnAddTopSubDirectories.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddTopSubDirectories.Name = "btnAddTopSubDirectories";
            this.btnAddTopSubDirectories.Size = new System.Drawing.Size(60, 37);
            this.btnAddTopSubDirectories.Text = "添加子目录";
            this.btnAddTopSubDirectories.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddTopSubDirectories.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAddTopSubDirectories.Click += new System.EventHandler(this.btnAddTopSubDirectories_Click);
            // 
            // btnAddAllSubDirectories
            // 
            this.btnAddAllSubDirectories.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAllSubDirectories.Image")));
            this.btnAddAllSubDirectories.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddAllSubDirectories.Name = "btnAddAllSubDirectories";
            this.btnAddAllSubDirectories.Size = new System.Drawing.Size(60, 37);
            this.btnAddAllSubDirectories.Text = "全部子目录";
            this.btnAddAllSubDirectories.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddAllSubDirectories.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAddAllSubDirectories.Click += new System.EventHandler(this.btnAddAllSubDirectories_Click);
            // 
            // btnNumSort
            // 
            this.btnNumSort.Image = ((System.Drawing.Image)(resources.GetObject("btnNumSort.Image")));
            this.btnNumSort.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNumSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNumSort.Name = "btnNumSort";
            this.btnNumSort.Size = new System.Drawing.Size(60, 37);
            this.btnNumSort.Text = "序号排序";
            this.btnNumSort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
            // 
            // btnTraditional
            // 
            this.btnTraditional.Image = ((System.Drawing.Image)(resources.GetObject("btnTraditional.Image")));
            this.btnTraditional.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTraditional.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTraditional.Name = "btnTraditional";
            this.btnTraditional.Size = new System.Drawing.Size(60, 37);
            this.btnTraditional.Text = "简繁转换";
            this.btnTraditional.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCreateBAT
            // 
            this.btnCreateBAT.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateBAT.Image")));
            this.btnCreateBAT.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCreateBAT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCreateBAT.Name = "btnCreateBAT";
            this.btnCreateBAT.Size = new System.Drawing.Size(59, 37);
            this.btnCreateBAT.Text = "生成BAT";
            this.btnCreateBAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnImportNames
            // 
            this.btnImportNames.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImportNames_FromText,
            this.btnImportNames_FromExcel});
            this.btnImportNames.Image = ((System.Drawing.Image)(resources.GetObject("btnImportNames.Image")));
            this.btnImportNames.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportNames.Name = "btnImportNames";
            this.btnImportNames.Size = new System.Drawing.Size(69, 37);
            this.btnImportNames.Text = "导入名称";
            this.btnImportNames.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnImportNames_FromText
            // 
            this.btnImportNames_FromText.Image = ((System.Drawing.Image)(resources.GetObject("btnImportNames_FromText.Image")));
            this.btnImportNames_FromText.Name = "btnImportNames_FromText";
            this.btnImportNames_FromText.Size = new System.Drawing.Size(193, 22);
            this.btnImportNames_FromText.Text = "文本(*.txt *.bat)";
            // 
            // btnImportNames_FromExcel
            // 
            this.btnImportNames_FromExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnImportNames_FromExcel.Image")));
            this.btnImportNames_FromExcel.Name = "btnImportNames_FromExcel";
            this.btnImportNames_FromExcel.Size = new System.Drawing.Size(193, 22);
            this.btnImportNames_FromExcel.Text = "Excel(.xlsx .xls)";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            // 
            // btnTableRename
            // 
            this.btnTableRename.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTableRename_Export,
            this.btnTableRename_Import});
            this.btnTableRename.Image = ((System.Drawing.Image)(resources.GetObject("btnTableRename.Image")));
            this.btnTableRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTableRename.Name = "btnTableRename";
            this.btnTableRename.Size = new System.Drawing.Size(69, 37);
            this.btnTableRename.Text = "表格改名";
            this.btnTableRename.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnTableRename_Export
            // 
            this.btnTableRename_Export.Image = ((System.Drawing.Image)(resources.GetObject("btnTableRename_Export.Image")));
            this.btnTableRename_Export.Name = "btnTableRename_Export";
            this.btnTableRename_Export.Size = new System.Drawing.Size(176, 22);
            this.btnTableRename_Export.Text = "导出改名表格文件";
            // 
            // btnTableRename_Import
            // 
            this.btnTableRename_Import.Image = ((System.Drawing.Image)(resources.GetObject("btnTableRename_Import.Image")));
            this.btnTableRename_Import.Name = "btnTableRename_Import";
            this.btnTableRename_Import.Size = new System.Drawing.Size(176, 22);
            this.btnTableRename_Import.Text = "导入改名表格文件";
            // 
            // btnTxtRename
            // 
            this.btnTxtRename.Image = ((System.Drawing.Image)(resources.GetObject("btnTxtRename.Image")));
            this.btnTxtRename.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTxtRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTxtRename.Name = "btnTxtRename";
            this.btnTxtRename.Size = new System.Drawing.Size(60, 37);
            this.btnTxtRename.Text = "文件改名";
            this.btnTxtRename.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRandomSort
            // 
            this.btnRandomSort.Image = ((System.Drawing.Image)(resources.GetObject("btnRandomSort.Image")));
            this.btnRandomSort.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRandomSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRandomSort.Name = "btnRandomSort";
            this.btnRandomSort.Size = new System.Drawing.Size(60, 37);
            this.btnRandomSort.Text = "乱序排序";
            this.btnRandomSort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnBatchCreate
            // 
            this.btnBatchCreate.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchCreate.Image")));
            this.btnBatchCreate.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBatchCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBatchCreate.Name = "btnBatchCreate";
            this.btnBatchCreate.Size = new System.Drawing.Size(60, 37);
            this.btnBatchCreate.Text = "批量创建";
            this.btnBatchCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // btnBaiduTranslate
            // 
            this.btnBaiduTranslate.Image = ((System.Drawing.Image)(resources.GetObject("btnBaiduTranslate.Image")));
            this.btnBaiduTranslate.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBaiduTranslate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBaiduTranslate.Name = "btnBaiduTranslate";
            this.btnBaiduTranslate.Size = new System.Drawing.Size(60, 37);
            this.btnBaiduTranslate.Text = "名称翻译";
            this.btnBaiduTranslate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCustom
            // 
            this.btnCustom.Image = ((System.Drawing.Image)(resources.GetObject("btnCustom.Image")));
            this.btnCustom.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCustom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Size = new System.Drawing.Size(60, 37);
            this.btnCustom.Text = "定制服务";
            this.btnCustom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnChatGroup
            // 
            this.btnChatGroup.Image = ((System.Drawing.Image)(resources.GetObject("btnChatGroup.Image")));
            this.btnChatGroup.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnChatGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChatGroup.Name = "btnChatGroup";
            this.btnChatGroup.Size = new System.Drawing.Size(60, 37);
            this.btnChatGroup.Text = "官方群聊";
            this.btnChatGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRegister
            // 
            this.btnRegister.Image = ((System.Drawing.Image)(resources.GetObject("btnRegister.Image")));
            this.btnRegister.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRegister.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(60, 37);
            this.btnRegister.Text = "软件注册";
            this.btnRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tMenu
            // 
            this.tMenu.BackColor = System.Drawing.SystemColors.Control;
            this.tMenu.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile,
            this.mEdit,
            this.mTool,
            this.mSetting,
            this.mHelp});
            this.tMenu.Location = new System.Drawing.Point(0, 0);
            this.tMenu.Name = "tMenu";
            this.tMenu.Size = new System.Drawing.Size(1017, 25);
            this.tMenu.TabIndex = 12;
            this.tMenu.Text = "menuStrip1";
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile_ImportList,
            this.mFile_ExportList,
            this.toolStripMenuItem5,
            this.mFile_Exit});
            this.mFile.Name = "mFile";
            this.mFile.Size = new System.Drawing.Size(58, 21);
            this.mFile.Text = "文件(&F)";
            // 
            // mFile_ImportList
            // 
            this.mFile_ImportList.Image = ((System.Drawing.Image)(resources.GetObject("mFile_ImportList.Image")));
            this.mFile_ImportList.Name = "mFile_ImportList";
            this.mFile_ImportList.Size = new System.Drawing.Size(133, 22);
            this.mFile_ImportList.Text = "导入列表";
            // 
            // mFile_ExportList
            // 
            this.mFile_ExportList.Image = ((System.Drawing.Image)(resources.GetObject("mFile_ExportList.Image")));
            this.mFile_ExportList.Name = "mFile_ExportList";
            this.mFile_ExportList.Size = new System.Drawing.Size(133, 22);
            this.mFile_ExportList.Text = "导出列表";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(130, 6);
            // 
            // mFile_Exit
            // 
            this.mFile_Exit.Image = ((System.Drawing.Image)(resources.GetObject("mFile_Exit.Image")));
            this.mFile_Exit.Name = "mFile_Exit";
            this.mFile_Exit.Size = new System.Drawing.Size(133, 22);
            this.mFile_Exit.Text = "退出(&X)";
            // 
            // mEdit
            // 
            this.mEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEdit_QuickDel,
            this.mEdit_QuickReserve,
            this.mEdit_QuickExchange,
            this.mEdit_Del,
            this.mEdit_MidReplace,
            this.mEdit_BatchCustom,
            this.mEdit_Exchange,
            this.mEdit_SplitExchange,
            this.mEdit_IntervalInsert,
            this.mEdit_PinYin,
            this.mEdit_Num2Chinese,
            this.toolStripMenuItem22,
            this.mEdit_BatchDateTime});
            this.mEdit.Name = "mEdit";
            this.mEdit.Size = new System.Drawing.Size(59, 21);
            this.mEdit.Text = "编辑(&E)";
            // 
            // mEdit_QuickDel
            // 
            this.mEdit_QuickDel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEdit_QuickDel_Space,
            this.mEdit_QuickDel_Number,
            this.mEdit_QuickDel_Letters,
            this.mEdit_QuickDel_Brackets,
            this.toolStripMenuItem20,
            this.mEdit_QuickDel_Chinese});
            this.mEdit_QuickDel.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_QuickDel.Image")));
            this.mEdit_QuickDel.Name = "mEdit_QuickDel";
            this.mEdit_QuickDel.Size = new System.Drawing.Size(253, 22);
            this.mEdit_QuickDel.Text = "快速删除";
            // 
            // mEdit_QuickDel_Space
            // 
            this.mEdit_QuickDel_Space.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEdit_QuickDel_Space_All,
            this.toolStripMenuItem18,
            this.mEdit_QuickDel_Space_Head,
            this.mEdit_QuickDel_Space_Tail,
            this.mEdit_QuickDel_Space_Surplus});
            this.mEdit_QuickDel_Space.Name = "mEdit_QuickDel_Space";
            this.mEdit_QuickDel_Space.Size = new System.Drawing.Size(100, 22);
            this.mEdit_QuickDel_Space.Text = "空格";
            // 
            // mEdit_QuickDel_Space_All
            // 
            this.mEdit_QuickDel_Space_All.Name = "mEdit_QuickDel_Space_All";
            this.mEdit_QuickDel_Space_All.Size = new System.Drawing.Size(280, 22);
            this.mEdit_QuickDel_Space_All.Text = "删除全部空格(含全角、半角)";
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(277, 6);
            // 
            // mEdit_QuickDel_Space_Head
            // 
            this.mEdit_QuickDel_Space_Head.Name = "mEdit_QuickDel_Space_Head";
            this.mEdit_QuickDel_Space_Head.Size = new System.Drawing.Size(280, 22);
            this.mEdit_QuickDel_Space_Head.Text = "删除开头空格(含全角、半角)";
            // 
            // mEdit_QuickDel_Space_Tail
            // 
            this.mEdit_QuickDel_Space_Tail.Name = "mEdit_QuickDel_Space_Tail";
            this.mEdit_QuickDel_Space_Tail.Size = new System.Drawing.Size(280, 22);
            this.mEdit_QuickDel_Space_Tail.Text = "删除结尾空格(含全角、半角)";
            // 
            // mEdit_QuickDel_Space_Surplus
            // 
            this.mEdit_QuickDel_Space_Surplus.Name = "mEdit_QuickDel_Space_Surplus";
            this.mEdit_QuickDel_Space_Surplus.Size = new System.Drawing.Size(280, 22);
            this.mEdit_QuickDel_Space_Surplus.Text = "只留1个空格(+副本_+序号)";
            // 
            // mEdit_QuickDel_Number
            // 
            this.mEdit_QuickDel_Number.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEdit_QuickDel_Number_All,
            this.toolStripMenuItem19,
            this.mEdit_QuickDel_Number_Head,
            this.mEdit_QuickDel_Number_Tail});
            this.mEdit_QuickDel_Number.Name = "mEdit_QuickDel_Number";
            this.mEdit_QuickDel_Number.Size = new System.Drawing.Size(100, 22);
            this.mEdit_QuickDel_Number.Text = "数字";
            // 
            // mEdit_QuickDel_Number_All
            // 
            this.mEdit_QuickDel_Number_All.Name = "mEdit_QuickDel_Number_All";
            this.mEdit_QuickDel_Number_All.Size = new System.Drawing.Size(124, 22);
            this.mEdit_QuickDel_Number_All.Text = "删除全部数字";
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(121, 6);
            // 
            // mEdit_QuickDel_Number_Head
            // 
            this.mEdit_QuickDel_Number_Head.Name = "mEdit_QuickDel_Number_Head";
            this.mEdit_QuickDel_Number_Head.Size = new System.Drawing.Size(124, 22);
            this.mEdit_QuickDel_Number_Head.Text = "删除开头数字";
            // 
            // mEdit_QuickDel_Number_Tail
            // 
            this.mEdit_QuickDel_Number_Tail.Name = "mEdit_QuickDel_Number_Tail";
            this.mEdit_QuickDel_Number_Tail.Size = new System.Drawing.Size(124, 22);
            this.mEdit_QuickDel_Number_Tail.Text = "删除结尾数字";
            // 
            // mEdit_QuickDel_Letters
            // 
            this.mEdit_QuickDel_Letters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEdit_QuickDel_LettersAll,
            this.mEdit_QuickDel_LettersLower,
            this.mEdit_QuickDel_LettersUpper,
            this.toolStripMenuItem23,
            this.mEdit_QuickDel_LettersHead,
            this.mEdit_QuickDel_LettersTail});
            this.mEdit_QuickDel_Letters.Name = "mEdit_QuickDel_Letters";
            this.mEdit_QuickDel_Letters.Size = new System.Drawing.Size(100, 22);
            this.mEdit_QuickDel_Letters.Text = "字母";
            // 
            // mEdit_QuickDel_LettersAll
            // 
            this.mEdit_QuickDel_LettersAll.Name = "mEdit_QuickDel_LettersAll";
            this.mEdit_QuickDel_LettersAll.Size = new System.Drawing.Size(244, 22);
            this.mEdit_QuickDel_LettersAll.Text = "删除全部字母(含大写、小写)";
            // 
            // mEdit_QuickDel_LettersLower
            // 
            this.mEdit_QuickDel_LettersLower.Name = "mEdit_QuickDel_LettersLower";
            this.mEdit_QuickDel_LettersLower.Size = new System.Drawing.Size(244, 22);
            this.mEdit_QuickDel_LettersLower.Text = "删除全部小写字母";
            // 
            // mEdit_QuickDel_LettersUpper
            // 
            this.mEdit_QuickDel_LettersUpper.Name = "mEdit_QuickDel_LettersUpper";
            this.mEdit_QuickDel_LettersUpper.Size = new System.Drawing.Size(244, 22);
            this.mEdit_QuickDel_LettersUpper.Text = "删除全部大写字母";
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(241, 6);
            // 
            // mEdit_QuickDel_LettersHead
            // 
            this.mEdit_QuickDel_LettersHead.Name = "mEdit_QuickDel_LettersHead";
            this.mEdit_QuickDel_LettersHead.Size = new System.Drawing.Size(244, 22);
            this.mEdit_QuickDel_LettersHead.Text = "删除开头全部字母(含大小、小写)";
            // 
            // mEdit_QuickDel_LettersTail
            // 
            this.mEdit_QuickDel_LettersTail.Name = "mEdit_QuickDel_LettersTail";
            this.mEdit_QuickDel_LettersTail.Size = new System.Drawing.Size(244, 22);
            this.mEdit_QuickDel_LettersTail.Text = "删除结尾全部字母(含大写、小写)";
            // 
            // mEdit_QuickDel_Brackets
            // 
            this.mEdit_QuickDel_Brackets.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEdit_QuickDel_BracketsOnly,
            this.mEdit_QuickDel_BracketsAll});
            this.mEdit_QuickDel_Brackets.Name = "mEdit_QuickDel_Brackets";
            this.mEdit_QuickDel_Brackets.Size = new System.Drawing.Size(100, 22);
            this.mEdit_QuickDel_Brackets.Text = "括号";
            // 
            // mEdit_QuickDel_BracketsOnly
            // 
            this.mEdit_QuickDel_BracketsOnly.Name = "mEdit_QuickDel_BracketsOnly";
            this.mEdit_QuickDel_BracketsOnly.Size = new System.Drawing.Size(224, 22);
            this.mEdit_QuickDel_BracketsOnly.Text = "删除括号及内部(保留唯一)";
            // 
            // mEdit_QuickDel_BracketsAll
            // 
            this.mEdit_QuickDel_BracketsAll.Name = "mEdit_QuickDel_BracketsAll";
            this.mEdit_QuickDel_BracketsAll.Size = new System.Drawing.Size(224, 22);
            this.mEdit_QuickDel_BracketsAll.Text = "删除所有括号及内部";
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(97, 6);
            // 
            // mEdit_QuickDel_Chinese
            // 
            this.mEdit_QuickDel_Chinese.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEdit_QuickDel_ChineseAll,
            this.toolStripMenuItem21,
            this.mEdit_QuickDel_ChineseHead,
            this.mEdit_QuickDel_ChineseTail});
            this.mEdit_QuickDel_Chinese.Name = "mEdit_QuickDel_Chinese";
            this.mEdit_QuickDel_Chinese.Size = new System.Drawing.Size(100, 22);
            this.mEdit_QuickDel_Chinese.Text = "汉字";
            // 
            // mEdit_QuickDel_ChineseAll
            // 
            this.mEdit_QuickDel_ChineseAll.Name = "mEdit_QuickDel_ChineseAll";
            this.mEdit_QuickDel_ChineseAll.Size = new System.Drawing.Size(124, 22);
            this.mEdit_QuickDel_ChineseAll.Text = "删除全部汉字";
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(121, 6);
            // 
            // mEdit_QuickDel_ChineseHead
            // 
            this.mEdit_QuickDel_ChineseHead.Name = "mEdit_QuickDel_ChineseHead";
            this.mEdit_QuickDel_ChineseHead.Size = new System.Drawing.Size(124, 22);
            this.mEdit_QuickDel_ChineseHead.Text = "删除开头汉字";
            // 
            // mEdit_QuickDel_ChineseTail
            // 
            this.mEdit_QuickDel_ChineseTail.Name = "mEdit_QuickDel_ChineseTail";
            this.mEdit_QuickDel_ChineseTail.Size = new System.Drawing.Size(124, 22);
            this.mEdit_QuickDel_ChineseTail.Text = "删除结尾汉字";
            // 
            // mEdit_QuickReserve
            // 
            this.mEdit_QuickReserve.Name = "mEdit_QuickReserve";
            this.mEdit_QuickReserve.Size = new System.Drawing.Size(253, 22);
            this.mEdit_QuickReserve.Text = "快速保留";
            // 
            // mEdit_QuickExchange
            // 
            this.mEdit_QuickExchange.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mEdit_QuickExchange.Name = "mEdit_QuickExchange";
            this.mEdit_QuickExchange.Size = new System.Drawing.Size(253, 22);
            this.mEdit_QuickExchange.Text = "快速交换(分隔符  _  )";
            // 
            // mEdit_Del
            // 
            this.mEdit_Del.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_Del.Image")));
            this.mEdit_Del.Name = "mEdit_Del";
            this.mEdit_Del.Size = new System.Drawing.Size(253, 22);
            this.mEdit_Del.Text = "特殊删除";
            // 
            // mEdit_MidReplace
            // 
            this.mEdit_MidReplace.Name = "mEdit_MidReplace";
            this.mEdit_MidReplace.Size = new System.Drawing.Size(253, 22);
            this.mEdit_MidReplace.Text = "文字替换(每行一对)";
            // 
            // mEdit_BatchCustom
            // 
            this.mEdit_BatchCustom.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_BatchCustom.Image")));
            this.mEdit_BatchCustom.Name = "mEdit_BatchCustom";
            this.mEdit_BatchCustom.Size = new System.Drawing.Size(253, 22);
            this.mEdit_BatchCustom.Text = "批量替换(正则表达式)";
            // 
            // mEdit_Exchange
            // 
            this.mEdit_Exchange.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_Exchange.Image")));
            this.mEdit_Exchange.Name = "mEdit_Exchange";
            this.mEdit_Exchange.Size = new System.Drawing.Size(253, 22);
            this.mEdit_Exchange.Text = "自定义排序";
            // 
            // mEdit_SplitExchange
            // 
            this.mEdit_SplitExchange.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_SplitExchange.Image")));
            this.mEdit_SplitExchange.Name = "mEdit_SplitExchange";
            this.mEdit_SplitExchange.Size = new System.Drawing.Size(253, 22);
            this.mEdit_SplitExchange.Text = "按分隔符交换";
            // 
            // mEdit_IntervalInsert
            // 
            this.mEdit_IntervalInsert.Name = "mEdit_IntervalInsert";
            this.mEdit_IntervalInsert.Size = new System.Drawing.Size(253, 22);
            this.mEdit_IntervalInsert.Text = "隔字插入";
            // 
            // mEdit_PinYin
            // 
            this.mEdit_PinYin.Name = "mEdit_PinYin";
            this.mEdit_PinYin.Size = new System.Drawing.Size(253, 22);
            this.mEdit_PinYin.Text = "马大哈功能";
            // 
            // mEdit_Num2Chinese
            // 
            this.mEdit_Num2Chinese.Name = "mEdit_Num2Chinese";
            this.mEdit_Num2Chinese.Size = new System.Drawing.Size(253, 22);
            this.mEdit_Num2Chinese.Text = "大写/阿拉伯数字";
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(250, 6);
            // 
            // mEdit_BatchDateTime
            // 
            this.mEdit_BatchDateTime.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_BatchDateTime.Image")));
            this.mEdit_BatchDateTime.Name = "mEdit_BatchDateTime";
            this.mEdit_BatchDateTime.Size = new System.Drawing.Size(253, 22);
            this.mEdit_BatchDateTime.Text = "批量修改时间(修改文件创建时间)";
            // 
            // mTool
            // 
            this.mTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTool_FolderGroup});
            this.mTool.Name = "mTool";
            this.mTool.Size = new System.Drawing.Size(59, 21);
            this.mTool.Text = "工具(&T)";
            // 
            // mTool_FolderGroup
            // 
            this.mTool_FolderGroup.Name = "mTool_FolderGroup";
            this.mTool_FolderGroup.Size = new System.Drawing.Size(229, 22);
            this.mTool_FolderGroup.Text = "相似文件夹快速分组工具";
            // 
            // mSetting
            // 
            this.mSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSetting_DragDrop,
            this.mSetting_DoubleClick,
            this.mSetting_Repeated});
            this.mSetting.Name = "mSetting";
            this.mSetting.Size = new System.Drawing.Size(59, 21);
            this.mSetting.Text = "设置(&S)";
            // 
            // mSetting_DragDrop
            // 
            this.mSetting_DragDrop.Name = "mSetting_DragDrop";
            this.mSetting_DragDrop.Size = new System.Drawing.Size(208, 22);
            this.mSetting_DragDrop.Text = "拖入选项/拖入文件夹内";
            // 
            // mSetting_DoubleClick
            // 
            this.mSetting_DoubleClick.Name = "mSetting_DoubleClick";
            this.mSetting_DoubleClick.Size = new System.Drawing.Size(208, 22);
            this.mSetting_DoubleClick.Text = "双击选项/双击文件夹内";
            // 
            // mSetting_Repeated
            // 
            this.mSetting_Repeated.Name = "mSetting_Repeated";
            this.mSetting_Repeated.Size = new System.Drawing.Size(208, 22);
            this.mSetting_Repeated.Text = "重复名称判定";
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mHelp_HomePage,
            this.mHelp_Register,
            this.mHelp_Custom,
            this.toolStripMenuItem7,
            this.mHelp_ChatGroup,
            this.mHelp_RightOrder});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(61, 21);
            this.mHelp.Text = "帮助(&H)";
            // 
            // mHelp_HomePage
            // 
            this.mHelp_HomePage.Image = ((System.Drawing.Image)(resources.GetObject("mHelp_HomePage.Image")));
            this.mHelp_HomePage.Name = "mHelp_HomePage";
            this.mHelp_HomePage.Size = new System.Drawing.Size(265, 22);
            this.mHelp_HomePage.Text = "访问官网(支持/更新/购买)";
            // 
            // mHelp_Register
            // 
            this.mHelp_Register.Image = ((System.Drawing.Image)(resources.GetObject("mHelp_Register.Image")));
            this.mHelp_Register.Name = "mHelp_Register";
            this.mHelp_Register.Size = new System.Drawing.Size(265, 22);
            this.mHelp_Register.Text = "软件注册";
            // 
            // mHelp_Custom
            // 
            this.mHelp_Custom.Image = ((System.Drawing.Image)(resources.GetObject("mHelp_Custom.Image")));
            this.mHelp_Custom.Name = "mHelp_Custom";
            this.mHelp_Custom.Size = new System.Drawing.Size(265, 22);
            this.mHelp_Custom.Text = "定制服务";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(262, 6);
            // 
            // mHelp_ChatGroup
            // 
            this.mHelp_ChatGroup.Image = ((System.Drawing.Image)(resources.GetObject("mHelp_ChatGroup.Image")));
            this.mHelp_ChatGroup.Name = "mHelp_ChatGroup";
            this.mHelp_ChatGroup.Size = new System.Drawing.Size(265, 22);
            this.mHelp_ChatGroup.Text = "官方群聊";
            // 
            // mHelp_RightOrder
            // 
            this.mHelp_RightOrder.Name = "mHelp_RightOrder";
            this.mHelp_RightOrder.Size = new System.Drawing.Size(265, 22);
            this.mHelp_RightOrder.Text = "从右侧技能区开始的功能";
            // 
            // FrmFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 561);
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.tMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFolder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件名精灵";
            this.Load += new System.EventHandler(this.FrmFolder_Load);
            this.pMain.ResumeLayout(false);
            this.cMenu.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tMenu.ResumeLayout(false);
            this.tMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton btnInsert;
        private System.Windows.Forms.ToolStripButton btnCharacterDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnNum;
        private System.Windows.Forms.ToolStripButton btnPrefixSuffix;
        private System.Windows.Forms.ToolStripButton btnCase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnRandomRename;
        private System.Windows.Forms.ToolStripButton btnReplace;
        private System.Windows.Forms.ToolStripButton btnCrazyRandom;
        private System.Windows.Forms.ToolStripButton btnRestore;
        private System.Windows.Forms.ToolStripButton btnNamesCheck;
        private System.Windows.Forms.ToolStripButton btnExecute;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem btnExportNames_FolderName;
        private System.Windows.Forms.ToolStripMenuItem btnExportNames_FolderFullPath;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.Panel pMain;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel labelMsg;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnAddTopSubDirectories;
        private System.Windows.Forms.MenuStrip tMenu;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnAddAllSubDirectories;
        private System.Windows.Forms.ToolStripButton btnRegister;
        private System.Windows.Forms.ToolStripButton btnTraditional;
        private System.Windows.Forms.ToolStripButton btnCreateBAT;
        private System.Windows.Forms.ToolStripButton btnBatchCreate;
        private System.Windows.Forms.ToolStripButton btnCustom;
        private System.Windows.Forms.ToolStripButton btnTxtRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnRandomSort;
        private System.Windows.Forms.ToolStripButton btnNumSort;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnChatGroup;
        private System.Windows.Forms.ToolStripMenuItem mFile;
        private System.Windows.Forms.ToolStripMenuItem mFile_ImportList;
        private System.Windows.Forms.ToolStripMenuItem mFile_ExportList;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mFile_Exit;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private System.Windows.Forms.ToolStripMenuItem mHelp_HomePage;
        private System.Windows.Forms.ToolStripMenuItem mHelp_Register;
        private System.Windows.Forms.ToolStripMenuItem mHelp_Custom;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mHelp_ChatGroup;
        private System.Windows.Forms.ToolStripMenuItem mHelp_RightOrder;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Edit;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Remove;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Delete;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Clear;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Restore;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cMenu_NamesCheck;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Execute;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ImportNames;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames_FolderFullPath;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames_FolderName;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cMenu_OpenLocation;
        private System.Windows.Forms.ToolStripButton btnAddSelectedDirectory;
        private System.Windows.Forms.ToolStripMenuItem mSetting;
        private System.Windows.Forms.ToolStripMenuItem mSetting_DragDrop;
        private System.Windows.Forms.ToolStripMenuItem mSetting_DoubleClick;
        private System.Windows.Forms.ToolStripMenuItem mSetting_Repeated;
        private System.Windows.Forms.ToolStripDropDownButton btnImportNames;
        private System.Windows.Forms.ToolStripMenuItem btnImportNames_FromText;
        private System.Windows.Forms.ToolStripMenuItem btnImportNames_FromExcel;
        private System.Windows.Forms.ToolStripDropDownButton btnTableRename;
        private System.Windows.Forms.ToolStripMenuItem btnTableRename_Export;
        private System.Windows.Forms.ToolStripMenuItem btnTableRename_Import;
        private System.Windows.Forms.ToolStripButton btnBaiduTranslate;
        private System.Windows.Forms.ToolStripMenuItem mTool;
        private System.Windows.Forms.ToolStripMenuItem mTool_FolderGroup;
        private System.Windows.Forms.ToolStripMenuItem mEdit;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Space;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Space_All;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Space_Head;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Space_Tail;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Space_Surplus;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Number;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Number_All;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Number_Head;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Number_Tail;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Letters;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_LettersAll;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_LettersLower;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_LettersUpper;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_LettersHead;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_LettersTail;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Brackets;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_BracketsOnly;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_BracketsAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Chinese;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_ChineseAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_ChineseHead;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_ChineseTail;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickReserve;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickExchange;
        private System.Windows.Forms.ToolStripMenuItem mEdit_Del;
        private System.Windows.Forms.ToolStripMenuItem mEdit_MidReplace;
        private System.Windows.Forms.ToolStripMenuItem mEdit_BatchCustom;
        private System.Windows.Forms.ToolStripMenuItem mEdit_Exchange;
        private System.Windows.Forms.ToolStripMenuItem mEdit_SplitExchange;
        private System.Windows.Forms.ToolStripMenuItem mEdit_IntervalInsert;
        private System.Windows.Forms.ToolStripMenuItem mEdit_PinYin;
        private System.Windows.Forms.ToolStripMenuItem mEdit_Num2Chinese;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem mEdit_BatchDateTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
