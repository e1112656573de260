/*
 * Main window of a batch file-renaming tool: files picked in dialogs, found in folders or dragged
 * in become rows of one DataTable, and a virtual-mode ListView draws those rows on demand. Each
 * toolbar button, menu entry and context-menu entry is wired in the Load handler to an edit,
 * import, export or tool routine elsewhere, which receives the ListView and the table, often by
 * ref so it can swap in a new table. The constructor must build the table before Load runs,
 * because Load and every handler it wires read the _dataTable field. Load also starts an
 * update-check thread, plus a registration-check thread when validation succeeds, and hands both
 * to Functions.FormClosing when the form closes. Rows hold the lower-cased path as a duplicate
 * key, the real path, the original name, the pending new name and a status message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Spirit.Common;
using Spirit.DragDrop;
using Spirit.Edit.ExportNames;
using Spirit.Edit.QuickDel;
using Spirit.TheSameFuncs;

namespace Spirit
{
    /// <summary>
    /// Only the constructor, Load and Dispose are entry points; every other handler is attached at
    /// run time by the initialize methods called from FrmMain_Load.
    /// </summary>
    public class FrmFile : Form
    {
        /// <summary>
        /// Passed to the window-title helper and to the register dialog; it stays Files throughout
        /// this form.
        /// </summary>
        private RenameType _renameType = RenameType.Files;

        /// <summary>
        /// Set first from the constructor argument and then overwritten in Load by a fresh
        /// validation call, so the Load value decides whether the register-check thread starts.
        /// </summary>
        private volatile bool _registered = false;

        /// <summary>
        /// Single table behind the list. Many tools take it by ref and may replace it with a new
        /// instance, so handlers always read this field at call time rather than holding a copy;
        /// after a replacement the ListView must be told the new row count or be invalidated.
        /// </summary>
        private DataTable _dataTable;

        /// <summary>
        /// Created in Load only after initListView has created the ListView image lists, because it
        /// is built around those two lists; buildListViewItem uses it for every row's icon index.
        /// </summary>
        private IconImageProvider _iconImageProvider;

        /// <summary>
        /// Stays null unless the registration check passes in Load; it is still passed to
        /// Functions.FormClosing in that state.
        /// </summary>
        private Thread _thread_register_check;

        /// <summary>
        /// Created and started on every Load, whatever the registration state.
        /// </summary>
        private Thread _thread_update_check;

        /// <summary>
        /// Designer container; Dispose releases it together with the components created with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Context menu attached to listView in InitializeComponent; its Opening handler enables
        /// entries by selection count or item count.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Status label that shows the row count as "N 项" after files are added or the search
        /// window changes the list.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel labelMsg;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private System.Windows.Forms.MenuStrip tMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnExecute;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mHelp_HomePage;
        private System.Windows.Forms.ToolStripButton btnNamesCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton btnAddFolder;
        private System.Windows.Forms.ToolStripButton btnAddFolders;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnRestore;
        private System.Windows.Forms.ToolStripDropDownButton btnExportNames;
        private System.Windows.Forms.ToolStripMenuItem btnExportNames_NameWithExtension;
        private System.Windows.Forms.ToolStripMenuItem btnExportNames_NameWithoutExtension;
        private System.Windows.Forms.ToolStripMenuItem btnExportNames_PathAndNameWithExtension;
        private System.Windows.Forms.ToolStripMenuItem btnExportNames_PathAndNameWithoutExtension;
        private System.Windows.Forms.ToolStripMenuItem mFile;
        private System.Windows.Forms.ToolStripMenuItem cMenu_OpenLocation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnAddFiles;
        private System.Windows.Forms.ToolStripMenuItem mFile_Exit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mEdit;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Space;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Number;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Chinese;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Letters;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_LettersLower;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_LettersUpper;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_LettersAll;
        private System.Windows.Forms.ToolStripMenuItem mEdit_BatchCustom;
        private System.Windows.Forms.ToolStripMenuItem mEdit_Exchange;
        private System.Windows.Forms.ToolStripButton btnReplace;
        private System.Windows.Forms.ToolStripButton btnInsert;
        private System.Windows.Forms.ToolStripButton btnCharacterDel;
        private System.Windows.Forms.ToolStripButton btnNum;
        private System.Windows.Forms.ToolStripButton btnPrefixSuffix;
        private System.Windows.Forms.ToolStripButton btnExtensions;
        private System.Windows.Forms.ToolStripButton btnCase;
        private System.Windows.Forms.ToolStripButton btnRandomRename;
        private System.Windows.Forms.ToolStripButton btnCrazyRandom;
        /// <summary>
        /// Runs in virtual mode (set in initListView), so it holds no items of its own; rows come
        /// from _dataTable through RetrieveVirtualItem.
        /// </summary>
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Panel pMain;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Clear;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Restore;
        private System.Windows.Forms.ToolStripMenuItem cMenu_NamesCheck;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ImportNames;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Edit;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames_NameWithExtension;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames_NameWithoutExtension;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames_PathAndNameWithExtension;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames_PathAndNameWithoutExtension;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Execute;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Delete;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Filter;
        private System.Windows.Forms.ToolStripMenuItem mEdit_BatchDateTime;
        private System.Windows.Forms.ToolStripMenuItem mFile_ImportList;
        private System.Windows.Forms.ToolStripMenuItem mFile_ExportList;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mTool;
        private System.Windows.Forms.ToolStripMenuItem mEdit_Del;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnRegister;
        private System.Windows.Forms.ToolStripMenuItem cMenu_Remove;
        private System.Windows.Forms.ToolStripButton btnCreateBAT;
        private System.Windows.Forms.ToolStripButton btnTraditional;
        private System.Windows.Forms.ToolStripButton btnTxtRename;
        private System.Windows.Forms.ToolStripButton btnNumSort;
        private System.Windows.Forms.ToolStripButton btnCustom;
        private System.Windows.Forms.ToolStripButton btnBatchCreate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mEdit_SplitExchange;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripButton btnRandomSort;
        private System.Windows.Forms.ToolStripMenuItem mHelp_Register;
        private System.Windows.Forms.ToolStripMenuItem mHelp_Custom;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mHelp_RightOrder;
        private System.Windows.Forms.ToolStripMenuItem btnExportNames_FolderPathUnique;
        private System.Windows.Forms.ToolStripMenuItem btnExportNames_FolderNameUnique;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem btnExportNames_FolderPath;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem btnExportNames_FolderName;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames_FolderPath;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames_FolderPathUnique;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames_FolderName;
        private System.Windows.Forms.ToolStripMenuItem cMenu_ExportNames_FolderNameUnique;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnChatGroup;
        private System.Windows.Forms.ToolStripMenuItem mHelp_ChatGroup;
        private System.Windows.Forms.ToolStripMenuItem mSetting;
        private System.Windows.Forms.ToolStripMenuItem mSetting_DragDrop;
        private System.Windows.Forms.ToolStripMenuItem mEdit_DependFolderName;
        private System.Windows.Forms.ToolStripButton btnBackup;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Space_All;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Space_Tail;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Number_All;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Number_Tail;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Number_Head;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Brackets;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_BracketsOnly;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_BracketsAll;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickExchange;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Space_Surplus;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripButton btnBaiduTranslate;
        private System.Windows.Forms.ToolStripMenuItem mSetting_DoubleClick;
        private System.Windows.Forms.ToolStripMenuItem mSetting_Repeated;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_Space_Head;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_ChineseAll;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_ChineseHead;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_ChineseTail;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem mEdit_MidReplace;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickReserve;
        private System.Windows.Forms.ToolStripMenuItem mEdit_IntervalInsert;
        private System.Windows.Forms.ToolStripMenuItem mEdit_DependFileName;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_LettersHead;
        private System.Windows.Forms.ToolStripMenuItem mEdit_QuickDel_LettersTail;
        private System.Windows.Forms.ToolStripMenuItem mTool_FolderGroup;
        private System.Windows.Forms.ToolStripMenuItem mTool_File2Folder;
        private System.Windows.Forms.ToolStripDropDownButton btnTableRename;
        private System.Windows.Forms.ToolStripMenuItem btnTableRename_Export;
        private System.Windows.Forms.ToolStripMenuItem btnTableRename_Import;
        private System.Windows.Forms.ToolStripDropDownButton btnImportNames;
        private System.Windows.Forms.ToolStripMenuItem btnImportNames_FromExcel;
        private System.Windows.Forms.ToolStripMenuItem btnImportNames_FromText;
        private System.Windows.Forms.ToolStripMenuItem mEdit_PinYin;
        private System.Windows.Forms.ToolStripMenuItem mEdit_Num2Chinese;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        #region 构造

        /// <summary>
        /// Order matters: controls are created before the table, and the table exists before Load,
        /// where handlers that read it are attached.
        /// </summary>
        public FrmFile(bool registered)
        {
            // Provisional value; FrmMain_Load re-validates and replaces it.
            _registered = registered;

            InitializeComponent();

            // Creates the five-column table that addToListView, the renderer and all tools expect.
            initDataTable();

        }

        #endregion 构造

        #region 基础事件

        /// <summary>
        /// Runs once when the form first loads and does all run-time wiring; nothing is attached to
        /// menus or buttons before this point.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Re-reads the registration state instead of trusting the constructor argument.
            _registered = Spirit.Edit.Register.Validation.IsRegistered();

            Utils.SetSoftWareTitle(this, _renameType);

            // Must run before the IconImageProvider is created, since that provider takes the
            // image lists created here.
            initListView();

            _iconImageProvider = new IconImageProvider(listView.SmallImageList, listView.LargeImageList);

            // The update check always runs on its own thread so the window is not held up while it
            // works.
            _thread_update_check = new Thread(Functions.FoundNewVersionService);
            _thread_update_check.Start();

            // Only a validated registration starts the periodic register check thread.
            if (_registered)
            {
                _thread_register_check = new Thread(Functions.IsRegisteredCheckService);

                _thread_register_check.Start();
            }

            initializeToolMenuEvents();

            initializeToolButtonEvents();

            initializeContextMenusEvents();

            // Both thread references are handed over on closing; when unregistered the first
            // argument is null.
            FormClosing += (obj, args) =>
            {
                Functions.FormClosing(_thread_register_check, _thread_update_check);
            };
        }

        /// <summary>
        /// Wires the main menu bar: File, Edit, Tool, Setting and Help. Most edit entries delegate
        /// to a tool class and pass _dataTable by ref so the tool can replace the table.
        /// </summary>
        private void initializeToolMenuEvents()
        {
            #region 文件

            // Export List is enabled only when the table has at least one row, checked each time
            // the File menu opens.
            mFile.DropDownOpening += (sender, args) =>

            {
                mFile_ExportList.Enabled = _dataTable.Rows.Count > 0;
            };

            mFile_ImportList.Click += ImportListHandler;

            mFile_ExportList.Click += ExportListHandler;

            mFile_Exit.Click += (sender, e) => { Application.Exit(); };

            #endregion 文件

            #region 编辑

            // Every Edit entry, including the two first-letter entries appended below and the
            // separators, is enabled only when the list is non-empty, checked each time the menu
            // opens.
            mEdit.DropDownOpening += (sender, args) =>
            {
                foreach (ToolStripItem item in mEdit.DropDownItems)
                {
                    item.Enabled = listView.Items.Count == 0 ? false : true;
                }
            };

            // Each quick-delete entry differs only in the DeleteType passed; the form itself is
            // passed along with the list and table.
            mEdit_QuickDel_Space_All.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.SpaceAll, listView, _dataTable); };

            mEdit_QuickDel_Space_Head.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.SpaceHead, listView, _dataTable); };

            mEdit_QuickDel_Space_Tail.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.SpaceTail, listView, _dataTable); };

            mEdit_QuickDel_Space_Surplus.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.SpaceSurplus, listView, _dataTable); };

            mEdit_QuickDel_Number_All.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.NumberAll, listView, _dataTable); };

            mEdit_QuickDel_Number_Head.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.NumberHead, listView, _dataTable); };

            mEdit_QuickDel_Number_Tail.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.NumberTail, listView, _dataTable); };

            mEdit_QuickDel_ChineseAll.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.ChineseAll, listView, _dataTable); };

            mEdit_QuickDel_ChineseHead.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.ChineseHead, listView, _dataTable); };

            mEdit_QuickDel_ChineseTail.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.ChineseTail, listView, _dataTable); };

            mEdit_QuickDel_LettersLower.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.LettersLower, listView, _dataTable); };

            mEdit_QuickDel_LettersUpper.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.LettersUpper, listView, _dataTable); };

            mEdit_QuickDel_LettersAll.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.LettersAll, listView, _dataTable); };

            mEdit_QuickDel_LettersHead.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.LettersHead, listView, _dataTable); };

            mEdit_QuickDel_LettersTail.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.LettersTail, listView, _dataTable); };

            mEdit_QuickDel_BracketsOnly.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.BracketsOnly, listView, _dataTable); };

            mEdit_QuickDel_BracketsAll.Click += (sender, e) => { Functions.QuickDeleteFromNames(this, DeleteType.BracketsAll, listView, _dataTable); };

            // These four tools receive the table by ref and may swap in a new table instance.
            mEdit_IntervalInsert.Click += (sender, e) => { Spirit.Edit.IntervalInsert.Main.Edit(listView, ref _dataTable); };

            mEdit_QuickReserve.Click += (sender, e) => { Spirit.Edit.QuickReserve.Main.Edit(listView, ref _dataTable); };

            mEdit_MidReplace.Click += (sender, e) => { Spirit.Edit.MidReplace.Main.Edit(listView, ref _dataTable); };

            mEdit_QuickExchange.Click += (sender, e) => { Spirit.Edit.QuickExchange.Main.Edit(listView, ref _dataTable); };

            // Special delete works on a dialog: on OK the table is replaced by the dialog's
            // NewDataTable and the list redrawn; cancel leaves the table untouched.
            mEdit_Del.Click += (sender, e) =>
            {
                // Returns before the dialog is built when the list holds no items.
                if (Utils.IsEmptyListView(listView)) return;

                Spirit.Edit.SpecialDel.FrmMain frm = new Spirit.Edit.SpecialDel.FrmMain(_dataTable);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    _dataTable = frm.NewDataTable;

                    listView.Invalidate();
                }
            };

            // Same replace-on-OK pattern as special delete, but with no empty-list check before
            // the dialog opens.
            mEdit_BatchCustom.Click += (sender, e) =>
            {
                Spirit.Edit.BatchReplace.FrmMain frm = new Spirit.Edit.BatchReplace.FrmMain(_dataTable);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    _dataTable = frm.NewDataTable;

                    listView.Invalidate();
                }
            };

            // Unlike the two dialogs above, the table is not replaced here; on OK only a redraw is
            // requested, so any change must already be in the table passed in.
            mEdit_Exchange.Click += (sender, e) =>
            {
                Spirit.Edit.Rearrangement.FrmMain frm = new Spirit.Edit.Rearrangement.FrmMain(_dataTable);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    listView.Invalidate();
                }
            };

            // Same redraw-only pattern as the rearrangement dialog.
            mEdit_SplitExchange.Click += (sender, e) =>
            {
                Spirit.Edit.SplitExchange.FrmMain frm = new Spirit.Edit.SplitExchange.FrmMain(_dataTable);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    listView.Invalidate();
                }
            };

            // The dialog result is ignored; nothing in the list is refreshed afterwards.
            mEdit_BatchDateTime.Click += (sender, e) =>
            {
                if (Utils.IsEmptyListView(listView)) return;

                Spirit.Edit.BatchDateTime.FrmMain frm = new Spirit.Edit.BatchDateTime.FrmMain(_dataTable);

                frm.ShowDialog();
            };

            // These two receive the table by value, so they cannot replace the field, only change
            // the rows it holds.
            mEdit_DependFolderName.Click += (sender, e) => { Spirit.Edit.DependFolderName.Main.Edit(listView, _dataTable); };

            mEdit_DependFileName.Click += (sender, e) => { Spirit.Edit.DependFileName.Main.Edit(listView, _dataTable); };

            // By ref again: these tools may return a new table.
            mEdit_PinYin.Click += (sender, e) => { Spirit.Edit.PinYin.Main.Edit(listView, ref _dataTable); };

            mEdit_Num2Chinese.Click += (sender, e) => { Spirit.Edit.Num2Chinese.Main.Edit(listView, ref _dataTable); };

            // Added at run time after the designer items, so these two appear at the end of the
            // Edit menu and are also covered by the DropDownOpening enable loop.
            mEdit.DropDownItems.Add("首字母大写", null, (sender, e) => { Spirit.Edit.FirstLetter.Main.Edit(listView, _dataTable, Spirit.Edit.FirstLetter.FirstLetterType.Upper); });

            mEdit.DropDownItems.Add("首字母小写", null, (sender, e) => { Spirit.Edit.FirstLetter.Main.Edit(listView, _dataTable, Spirit.Edit.FirstLetter.FirstLetterType.Lower); });

            #endregion 编辑

            #region 工具

            // The folder grouping tool gets no list or table; it works on its own input.
            mTool_FolderGroup.Click += (sender, e) =>
            {
                Spirit.Tool.FolderGroup.FrmMain frm = new Spirit.Tool.FolderGroup.FrmMain();

                frm.ShowDialog();
            };

            // Takes the table by ref like the edit tools.
            mTool_File2Folder.Click += (sender, e) =>
            {
                Spirit.Tool.File2Folder.Main.Create(listView, ref _dataTable);
            };

            // Tool entries added at run time with no empty-list gating; the duplicate check also
            // receives labelMsg for its status output.
            mTool.DropDownItems.Add("总库已有检查", null, (sender, e) => { Spirit.CustomTool.DuplicateChecking.Main.Edit(listView, _dataTable, labelMsg); });

            mTool.DropDownItems.Add("添加随机数配置", null, (sender, e) => { new Spirit.CustomTool.RandomAppend.FrmMain(listView, _dataTable).ShowDialog(); });

            mTool.DropDownItems.Add("PPT快速删除指定页", null, (sender, e) => { new Spirit.CustomTool.PDFDeletePages.FrmMain(_dataTable).ShowDialog(); });

            mTool.DropDownItems.Add("PPT快速删除母版图片", null, (sender, e) => { new Spirit.CustomTool.PdfDeleteMasterImage.FrmMain(_dataTable).ShowDialog(); });

            #endregion 工具

            #region 设置

            // The three setting dialogs take no arguments and return nothing to this form.
            mSetting_DragDrop.Click += (sender, e) =>
            {
                Spirit.Settings.FilesRename.FrmMain frm = new Spirit.Settings.FilesRename.FrmMain();

                frm.ShowDialog();
            };

            mSetting_DoubleClick.Click += (sender, e) =>
            {
                Spirit.Settings.DoubleClick.FrmMain frm = new Spirit.Settings.DoubleClick.FrmMain();

                frm.ShowDialog();
            };

            mSetting_Repeated.Click += (sender, e) =>
            {
                Spirit.Settings.Repeated.FrmMain frm = new Spirit.Settings.Repeated.FrmMain();

                frm.ShowDialog();
            };

            #endregion 设置

            #region 帮助

            mHelp_HomePage.Click += (sender, e) => { Utils.OpenHomePage(); };

            // The status-bar label acts as a second link to the home page.
            toolStripStatusLabel1.Click += (sender, e) => { Utils.OpenHomePage(); };

            // Shares the register routine with the toolbar Register button; the form and the
            // rename type are passed in.
            mHelp_Register.Click += (sender, e) =>
            {
                Spirit.Edit.Register.Main.Edit(this, _renameType);
            };

            mHelp_Custom.Click += (sender, e) => { Utils.ShowCustomMessageBox(); };

            mHelp_ChatGroup.Click += (sender, e) => { Utils.ShowChatGroupMessageBox(); };

            mHelp_RightOrder.Click += (sender, e) =>
            {
                Spirit.Help.RightOrder.FrmMain frm = new Spirit.Help.RightOrder.FrmMain();

                frm.ShowDialog();
            };

            #endregion 帮助
        }

        /// <summary>
        /// Wires the toolbar. Named handlers are shared with the context menu where both offer the
        /// same action; one-off actions use lambdas.
        /// </summary>
        private void initializeToolButtonEvents()
        {
            btnAddFiles.Click += OpenFileHandler;

            btnAddFolder.Click += AddFolderHandler;

            btnAddFolders.Click += AddFoldersHandler;

            btnSearch.Click += SearchHandler;

            btnFilter.Click += FilterHandler;

            btnReplace.Click += ReplaceHandler;

            btnInsert.Click += InsertHandler;

            btnCharacterDel.Click += CharacterDelHandler;

            btnNum.Click += NumHandler;

            btnNumSort.Click += NumSortHandler;

            btnRandomRename.Click += RandomRenameHandler;

            btnCrazyRandom.Click += CrazyRandomHandler;

            btnPrefixSuffix.Click += PrefixSuffixHandler;

            btnExtensions.Click += ExtentionsHandler;

            btnCase.Click += CaseHandler;

            btnTraditional.Click += TraditionalHandler;

            btnClear.Click += ClearHandler;

            btnRestore.Click += RestoreOriginalNamesHandler;

            btnNamesCheck.Click += NoDuplicatedNamesCheckHandler;

            btnExecute.Click += ExecuteHandler;

            // Backup gets the table only, not the list.
            btnBackup.Click += (sender, e) => { Spirit.Tool.Backup.Main.Launch(_dataTable); };

            btnCreateBAT.Click += (sender, e) => { Spirit.Edit.CreateBAT.Main.Save(listView, _dataTable); };

            btnImportNames_FromText.Click += ImportNames_FromTextHandler;

            btnImportNames_FromExcel.Click += ImportNames_FromExcelHandler;

            btnExportNames_NameWithExtension.Click += ExportNames_NameWithExtensionHandler;

            btnExportNames_NameWithoutExtension.Click += ExportNames_NameWithoutExtensionHandler;

            btnExportNames_PathAndNameWithExtension.Click += ExportNames_PathAndNameWithExtensionHandler;

            btnExportNames_PathAndNameWithoutExtension.Click += ExportNames_PathAndNameWithoutExtensionHandler;

            // The folder export entries call the export routine directly; only the FileNameType
            // argument differs between them.
            btnExportNames_FolderPath.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.FolderPath); };

            btnExportNames_FolderPathUnique.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.FolderPathUnique); };

            btnExportNames_FolderName.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.FolderName); };

            btnExportNames_FolderNameUnique.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.FolderNameUnique); };

            // These tools open their own dialogs and take nothing from this form.
            btnBatchCreate.Click += (sender, e) => { new Spirit.Tool.BatchCreate.FrmMain().ShowDialog(); };

            btnRandomSort.Click += (sender, e) => { new Spirit.Tool.RandomSort.FrmMain().ShowDialog(); };

            // Export needs the current list and table; import takes no arguments from this form.
            btnTableRename_Export.Click += (send, e) => { Spirit.Tool.TableRename.FileModel.Main.Export(this.listView, this._dataTable); };

            btnTableRename_Import.Click += (sender, e) => { Spirit.Tool.TableRename.FileModel.Main.Import(); };

            btnTxtRename.Click += (sender, e) => { new Spirit.Tool.TxtRename.FrmMain().ShowDialog(); };

            btnBaiduTranslate.Click += BaiduTranslateHandler;

            btnCustom.Click += (sender, e) => { Utils.ShowCustomMessageBox(); };

            btnChatGroup.Click += (sender, e) => { Utils.ShowChatGroupMessageBox(); };

            btnRegister.Click += (sender, e) =>
            {
                Spirit.Edit.Register.Main.Edit(this, _renameType);
            };
        }

        /// <summary>
        /// Wires the list's right-click menu and sets its enabled states each time it opens.
        /// </summary>
        private void initializeContextMenusEvents()
        {
            cMenu.Opening += (sender, e) =>
            {
                // Edit, Open Location, Delete and Remove act on the selection, so they need at
                // least one selected row; the rest need only a non-empty list.
                cMenu_Edit.Enabled = listView.SelectedIndices.Count == 0 ? false : true;
                cMenu_OpenLocation.Enabled = listView.SelectedIndices.Count == 0 ? false : true;

                cMenu_Delete.Enabled = listView.SelectedIndices.Count == 0 ? false : true;
                cMenu_Remove.Enabled = listView.SelectedIndices.Count == 0 ? false : true;
                cMenu_Filter.Enabled = listView.Items.Count == 0 ? false : true;
                cMenu_Clear.Enabled = listView.Items.Count == 0 ? false : true;
                cMenu_Restore.Enabled = listView.Items.Count == 0 ? false : true;
                cMenu_NamesCheck.Enabled = listView.Items.Count == 0 ? false : true;
                cMenu_Execute.Enabled = listView.Items.Count == 0 ? false : true;
                cMenu_ImportNames.Enabled = listView.Items.Count == 0 ? false : true;
                cMenu_ExportNames.Enabled = listView.Items.Count == 0 ? false : true;
            };

            // Manual rename receives the click's EventArgs along with the list.
            cMenu_Edit.Click += (sender, e) => { Spirit.Edit.Manual.Main.Edit(listView, e); };

            cMenu_Clear.Click += (sender, e) => { Functions.ClearItems(listView, _dataTable, labelMsg); };

            // The import submenu is built here, reusing the same handlers as the toolbar import
            // drop-down.
            cMenu_ImportNames.DropDownItems.Add("文本(*.txt *.bat)", null, ImportNames_FromTextHandler);

            cMenu_ImportNames.DropDownItems.Add("Excel(.xlsx .xls)", null, ImportNames_FromExcelHandler);

            cMenu_Restore.Click += (sender, e) => { Functions.RestoreOriginalNames(listView, _dataTable); };

            cMenu_NamesCheck.Click += (sender, e) => { Functions.NoDuplicatedNamesCheck(listView, _dataTable); };

            // Runs the same execute routine as the toolbar button, passing the table by ref.
            cMenu_Execute.Click += (sender, e) => { Spirit.Edit.Execute.Main.Edit(listView, ref _dataTable); };

            cMenu_ExportNames_NameWithExtension.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.NameWithExtension); };

            cMenu_ExportNames_NameWithoutExtension.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.NameWithoutExtension); };

            cMenu_ExportNames_PathAndNameWithExtension.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.PathAndNameWithExtension); };

            cMenu_ExportNames_PathAndNameWithoutExtension.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.PathAndNameWithoutExtension); };

            cMenu_ExportNames_FolderPath.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.FolderPath); };

            cMenu_ExportNames_FolderPathUnique.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.FolderPathUnique); };

            cMenu_ExportNames_FolderName.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.FolderName); };

            cMenu_ExportNames_FolderNameUnique.Click += (sender, e) => { Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.FolderNameUnique); };

            // Remove and Delete both act on the selection and both report back through labelMsg.
            cMenu_Remove.Click += (sender, e) => { Functions.RemoveItems(listView, _dataTable, labelMsg); };

            cMenu_Delete.Click += (sender, e) => { Functions.DeleteItems(listView, _dataTable, labelMsg); };

            // Shares FilterHandler with the toolbar Filter button.
            cMenu_Filter.Click += FilterHandler;

            cMenu_OpenLocation.Click += (sender, e) => { Functions.OpenLocation(listView); };
        }

        #endregion 基础事件

        #region 初始化

        /// <summary>
        /// Columns, all strings: RealPath is the lower-cased full path used as a duplicate key;
        /// Path keeps the real casing; OriginalName is the file name at load time; Name is the
        /// pending new name; Message is the status shown in the third column.
        /// </summary>
        private void initDataTable()
        {
            _dataTable = new DataTable();

            _dataTable.Columns.Add("RealPath", typeof(string));

            _dataTable.Columns.Add("Path", typeof(string));

            _dataTable.Columns.Add("OriginalName", typeof(string));

            _dataTable.Columns.Add("Name", typeof(string));

            _dataTable.Columns.Add("Message", typeof(string));
        }

        /// <summary>
        /// Configures the virtual-mode ListView: image lists, three 300-pixel columns matching the
        /// Name, OriginalName and Message table columns, and the sort, double-click, render and
        /// drag-drop events.
        /// </summary>
        private void initListView()
        {
            // Initial value left in Tag; the column-click routine receives the list and can read
            // it from there.
            this.listView.Tag = "SortAscending";

            // Small icons are 16x16 at 32-bit depth; the large list keeps its defaults.
            this.listView.SmallImageList = new ImageList();

            this.listView.SmallImageList.ImageSize = new System.Drawing.Size(16, 16);

            this.listView.SmallImageList.ColorDepth = ColorDepth.Depth32Bit;

            this.listView.LargeImageList = new ImageList();

            this.listView.FullRowSelect = true;

            this.listView.HideSelection = false;

            this.listView.View = View.Details;

            // Clears any designer columns so that sub-item indexes are fixed: 0 original name, 1
            // new name, 2 message, which buildListViewItem relies on.
            this.listView.Columns.Clear();

            this.listView.Columns.Add(new ColumnHeader() { Name = "OriginalName", Text = TextValues.Header_OriginalName, Width = 300 });

            this.listView.Columns.Add(new ColumnHeader() { Name = "Name", Text = TextValues.Header_Name, Width = 300 });

            this.listView.Columns.Add(new ColumnHeader() { Name = "Message", Text = TextValues.Header_Msg, Width = 300 });

            // In virtual mode the list asks RetrieveVirtualItem for each visible index, so
            // VirtualListSize must track the table's row count.
            this.listView.VirtualMode = true;

            // Sorting gets the table by ref, so it may replace it.
            this.listView.ColumnClick += (sender, e) => { Functions.ColumnClick(listView, e, ref _dataTable); };

            this.listView.MouseDoubleClick += (sender, e) =>
            {
                Spirit.Edit.DoubleClicked.Main.Edit(listView, e);
            };

            this.listView.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(listView_RetrieveVirtualItem);

            this.listView.AllowDrop = true;

            this.listView.DragEnter += (sender, e) => { ListViewDragDrop.ListView_DragEnter(e); };

            this.listView.DragDrop += (sender, e) =>
            {
                // The drop routine calls addToListView with the dropped paths when it finishes, so
                // dropped files go through the same duplicate and hidden-file checks.
                ListViewDragDrop.ListView_DragDrop(this, e, _dataTable, new ListViewDrapDropCompleted(addToListView));
            };
        }

        #endregion 初始化

        #region ListView操作

        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="pathArr"></param>
        private void addToListView(string[] pathArr)
        {
            // Seeded with every RealPath already in the table; since RealPath is stored
            // lower-cased, comparing against p.ToLower() makes the duplicate check
            // case-insensitive.
            List<String> nameList = new List<string>();

            foreach (DataRow row in _dataTable.Rows)
            {
                string name_lower = (string)row["RealPath"];

                nameList.Add(name_lower);
            }

            foreach (string p in pathArr)
            {
                // Blank or whitespace-only paths are skipped.
                if (p.Trim() == "") continue;

                // A path already present, in any casing, is skipped; for example, with "C:\A.txt"
                // loaded, "c:\a.TXT" lowers to the same key and is not added.
                if (nameList.Contains(p.ToLower())) continue;

                FileInfo fileInfo = new FileInfo(p);

                // Masks out everything but the Hidden bit; a hidden file is skipped, whatever
                // other attributes it has.
                FileAttributes fileAttributes = fileInfo.Attributes & FileAttributes.Hidden;

                if (fileAttributes == FileAttributes.Hidden) continue;

                // Name and OriginalName start equal, so a new row has no pending rename; Message
                // starts empty.
                string fileName = Path.GetFileName(p);

                DataRow dataRow = _dataTable.NewRow();

                dataRow["RealPath"] = p.ToLower();

                dataRow["Path"] = p;

                dataRow["OriginalName"] = fileName;

                dataRow["Name"] = fileName;

                dataRow["Message"] = "";

                // Recording the key here also stops a path repeated within the same pathArr from
                // being added twice.
                nameList.Add(p.ToLower());

                _dataTable.Rows.Add(dataRow);
            }

            // Must follow the row additions; otherwise the virtual list would not request the new
            // indexes.
            listView.VirtualListSize = _dataTable.Rows.Count;

            listView.Invalidate();

            // Status label shows the total row count, not the number just added.
            this.labelMsg.Text = _dataTable.Rows.Count.ToString() + " 项";
        }

        /// <summary>
        /// Virtual-mode callback: every requested index must receive an item. With rows, the item
        /// is built from the row at that index; with a null or empty table a blank placeholder is
        /// returned instead.
        /// </summary>
        private void listView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            if (_dataTable != null && _dataTable.Rows.Count > 0)
            {
                e.Item = buildListViewItem(_dataTable.Rows[e.ItemIndex]);
            }
            else
            {
                ListViewItem listViewItem = new ListViewItem();

                listViewItem.Text = "";

                listViewItem.SubItems.Add("");

                e.Item = listViewItem;
            }
        }

        /// <summary>
        /// 根据DataRow创建ListViewItem
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        private ListViewItem buildListViewItem(DataRow dataRow)
        {
            // Item text is the original name; sub-items follow in column order, new name then
            // message.
            ListViewItem listViewItem = new ListViewItem((string)dataRow["OriginalName"]);

            // Turned off so the message sub-item can have its own color instead of the row's.
            listViewItem.UseItemStyleForSubItems = false;

            listViewItem.ImageIndex = _iconImageProvider.GetIconImageIndex((string)dataRow["Path"]);

            listViewItem.SubItems.Add((string)dataRow["Name"]);

            string msg = (string)dataRow["Message"];

            listViewItem.SubItems.Add(msg);

            // The row is kept in Tag so handlers given the list can reach the underlying DataRow.
            listViewItem.Tag = dataRow;

            // Blue only when the message equals the ready text; any other message, including an
            // empty one, is drawn red.
            listViewItem.SubItems[2].ForeColor = msg == TextValues.Message_Ready ? Color.Blue : Color.Red;

            return listViewItem;
        }

        /// <summary>
        /// 从文件夹中添加文件
        /// </summary>
        /// <param name="searchOption"></param>
        private void addNamesFromFolders(SearchOption searchOption)
        {
            // Opens a folder picker and adds every file in the chosen folder; the search option
            // decides whether subfolders are walked too.
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            dlg.ShowNewFolderButton = false;

            if (searchOption == SearchOption.TopDirectoryOnly)

                dlg.Description = "指定文件夹(将搜索文件夹中的文件)";
            else

                dlg.Description = "指定文件夹(将搜索文件夹及子文件夹中的文件)";

            // Cancelling the picker returns before any cursor change or file search.
            if (dlg.ShowDialog() != DialogResult.OK) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Pattern "*" matches all files. If GetFiles throws, nothing is added, because the
                // exception is raised before addToListView runs; the message is shown instead.
                string[] filePaths = Directory.GetFiles(dlg.SelectedPath, "*", searchOption);

                addToListView(filePaths);
            }
            catch (Exception ex)

            {
                MessageBox.Show(ex.Message, TextValues.MsgBox_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block puts the cursor back on both success and error.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion ListView操作

        #region 事件处理程序

        #region 文件

        /// <summary>
        /// Import may replace the table, so it is passed by ref together with the list and status
        /// label.
        /// </summary>
        private void ImportListHandler(object sender, EventArgs e)
        {
            Functions.ImportList(this, ref _dataTable, listView, labelMsg);
        }

        private void ExportListHandler(object sender, EventArgs e)
        {
            Functions.ExportList(this, _dataTable, listView);
        }

        #endregion 文件

        #region 工具栏

        /// <summary>
        /// Multi-select file dialog; the chosen paths go through addToListView. A cancel returns
        /// inside the try, so the finally still resets the cursor.
        /// </summary>
        private void OpenFileHandler(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();

                dlg.Title = "请选择要重命名的文件";

                dlg.Multiselect = true;

                if (dlg.ShowDialog() != DialogResult.OK) return;

                this.Cursor = Cursors.WaitCursor;

                addToListView(dlg.FileNames);
            }
            catch (Exception ex)

            {
                MessageBox.Show(ex.Message, TextValues.MsgBox_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void AddFolderHandler(object sender, EventArgs e)
        {
            addNamesFromFolders(SearchOption.TopDirectoryOnly);
        }

        private void AddFoldersHandler(object sender, EventArgs e)
        {
            addNamesFromFolders(SearchOption.AllDirectories);
        }

        /// <summary>
        /// Opens the search window modeless, so the main form stays usable while it is open.
        /// </summary>
        private void SearchHandler(object sender, EventArgs e)
        {
            Spirit.Edit.Search.FrmMain frm = Spirit.Edit.Search.FrmMain.CreateInstance(_dataTable);
            // Edit tools replace _dataTable, so the window asks for the current one at each action.
            frm.CurrentTable = () => _dataTable;

            // When the search window changes the list, the row count is re-read from the current
            // field, the virtual size set and the status label updated.
            frm.ListChanged += () =>
            {
                listView.VirtualListSize = _dataTable.Rows.Count;
                listView.Invalidate();

                this.labelMsg.Text = _dataTable.Rows.Count.ToString() + " 项";
            };

            // Shown with Show rather than ShowDialog, so this handler returns at once.
            frm.Show();

            frm.BringToFront();
        }

        /// <summary>
        /// Filtering may remove rows and replace the table, so the status label is passed along for
        /// the new count.
        /// </summary>
        private void FilterHandler(object sender, EventArgs e)
        {
            Spirit.Edit.Filter.Main.Edit(listView, ref _dataTable, labelMsg);
        }

        /// <summary>
        /// The handlers from here on each forward to one edit tool, passing the table by ref so the
        /// tool can replace it.
        /// </summary>
        private void ReplaceHandler(object sender, EventArgs e)
        {
            Spirit.Edit.Replace.Main.Edit(listView, ref _dataTable);
        }

        private void InsertHandler(object sender, EventArgs e)
        {
            Spirit.Edit.Insert.Main.Edit(listView, ref _dataTable);
        }

        private void CharacterDelHandler(object sender, EventArgs e)
        {
            Spirit.Edit.CharacterDel.Main.Edit(listView, ref _dataTable);
        }

        private void NumHandler(object sender, EventArgs e)
        {
            Spirit.Edit.Num.Main.Edit(listView, ref _dataTable);
        }

        private void NumSortHandler(object sender, EventArgs e)
        {
            Spirit.Edit.NumSort.Main.Edit(listView, ref _dataTable);
        }

        private void RandomRenameHandler(object sender, EventArgs e)
        {
            Spirit.Edit.RandomRename.Main.Edit(listView, ref _dataTable);
        }

        private void CrazyRandomHandler(object sender, EventArgs e)
        {
            Spirit.Edit.CrazyRandom.Main.Edit(listView, ref _dataTable);
        }

        private void PrefixSuffixHandler(object sender, EventArgs e)
        {
            Spirit.Edit.PrefixSuffix.Main.Edit(listView, ref _dataTable);
        }

        private void ExtentionsHandler(object sender, EventArgs e)
        {
            Spirit.Edit.Extentions.Main.Edit(listView, ref _dataTable);
        }

        private void CaseHandler(object sender, EventArgs e)
        {
            Spirit.Edit.Case.File.Main.Edit(listView, ref _dataTable);
        }

        private void TraditionalHandler(object sender, EventArgs e)
        {
            Spirit.Edit.Traditional.Main.Edit(listView, ref _dataTable);
        }

        /// <summary>
        /// Clear, restore and the name check pass the table by value; they cannot swap the table
        /// instance.
        /// </summary>
        private void ClearHandler(object sender, EventArgs e)
        {
            Functions.ClearItems(listView, _dataTable, labelMsg);
        }

        private void RestoreOriginalNamesHandler(object sender, EventArgs e)
        {
            Functions.RestoreOriginalNames(listView, _dataTable);
        }

        private void NoDuplicatedNamesCheckHandler(object sender, EventArgs e)
        {
            Functions.NoDuplicatedNamesCheck(listView, _dataTable);
        }

        /// <summary>
        /// Performs the actual renames from the table, passing it by ref like the edit tools.
        /// </summary>
        private void ExecuteHandler(object sender, EventArgs e)
        {
            Spirit.Edit.Execute.Main.Edit(listView, ref _dataTable);
        }

        #region 导入文件名

        /// <summary>
        /// Both import handlers are shared between the toolbar drop-down and the context-menu
        /// submenu.
        /// </summary>
        private void ImportNames_FromTextHandler(object sender, EventArgs e)
        {
            Spirit.Edit.ImportNames.FromText.Main.Import(listView, ref _dataTable);
        }

        private void ImportNames_FromExcelHandler(object sender, EventArgs e)
        {
            Spirit.Edit.ImportNames.FromExcel.Main.Import(listView, ref _dataTable);
        }

        #endregion 导入文件名

        #region 导出文件名

        /// <summary>
        /// The four name export handlers differ only in the FileNameType passed to the same export
        /// routine.
        /// </summary>
        private void ExportNames_NameWithExtensionHandler(object sender, EventArgs e)
        {
            Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.NameWithExtension);
        }

        private void ExportNames_NameWithoutExtensionHandler(object sender, EventArgs e)
        {
            Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.NameWithoutExtension);
        }

        private void ExportNames_PathAndNameWithExtensionHandler(object sender, EventArgs e)
        {
            Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.PathAndNameWithExtension);
        }

        private void ExportNames_PathAndNameWithoutExtensionHandler(object sender, EventArgs e)
        {
            Spirit.Edit.ExportNames.Main.Export(this.listView, this._dataTable, FileNameType.PathAndNameWithoutExtension);
        }

        #endregion 导出文件名

        /// <summary>
        /// Forwards to the translate tool, passing the table by ref.
        /// </summary>
        private void BaiduTranslateHandler(object sender, EventArgs e)
        {
            Spirit.Edit.Translate.Main.Edit(listView, ref _dataTable);
        }

        #endregion 工具栏

        #endregion 事件处理程序

        #region 设计器

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, menu and toolbar item with its text, image and size; no click
        /// handlers are attached here apart from the Load event, which carries all the later
        /// wiring. The controls are added to the form in the order pMain, toolStrip, statusStrip,
        /// tMenu, and docking is laid out from the last added, so the menu bar takes the top first,
        /// the status bar the bottom, the toolbar the next band, and the panel with the list fills
        /// the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFile));
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenu_Filter = new System.Windows.Forms.ToolStripMenuItem();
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
            this.cMenu_ExportNames_NameWithExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_ExportNames_NameWithoutExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenu_ExportNames_PathAndNameWithExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_ExportNames_PathAndNameWithoutExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenu_ExportNames_FolderPath = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_ExportNames_FolderPathUnique = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenu_ExportNames_FolderName = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu_ExportNames_FolderNameUnique = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenu_OpenLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp_HomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp_Register = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp_Custom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mHelp_ChatGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp_RightOrder = new System.Windows.Forms.ToolStripMenuItem();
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
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mEdit_DependFolderName = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit_DependFileName = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.mEdit_BatchDateTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mTool_FolderGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mTool_File2Folder = new System.Windows.Forms.ToolStripMenuItem();
            this.mSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mSetting_DragDrop = new System.Windows.Forms.ToolStripMenuItem();
            this.mSetting_DoubleClick = new System.Windows.Forms.ToolStripMenuItem();
            this.mSetting_Repeated = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnAddFiles = new System.Windows.Forms.ToolStripButton();
            this.btnAddFolder = new System.Windows.Forms.ToolStripButton();
            this.btnAddFolders = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReplace = new System.Windows.Forms.ToolStripButton();
            this.btnInsert = new System.Windows.Forms.ToolStripButton();
            this.btnCharacterDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNum = new System.Windows.Forms.ToolStripButton();
            this.btnNumSort = new System.Windows.Forms.ToolStripButton();
            this.btnRandomRename = new System.Windows.Forms.ToolStripButton();
            this.btnCrazyRandom = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrefixSuffix = new System.Windows.Forms.ToolStripButton();
            this.btnExtensions = new System.Windows.Forms.ToolStripButton();
            this.btnCase = new System.Windows.Forms.ToolStripButton();
            this.btnTraditional = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNamesCheck = new System.Windows.Forms.ToolStripButton();
            this.btnExecute = new System.Windows.Forms.ToolStripButton();
            this.btnCreateBAT = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnRestore = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImportNames = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnImportNames_FromText = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportNames_FromExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportNames = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnExportNames_NameWithExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportNames_NameWithoutExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportNames_PathAndNameWithExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportNames_PathAndNameWithoutExtension = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportNames_FolderPath = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportNames_FolderPathUnique = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportNames_FolderName = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportNames_FolderNameUnique = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTableRename = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnTableRename_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTableRename_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTxtRename = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRandomSort = new System.Windows.Forms.ToolStripButton();
            this.btnBatchCreate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCustom = new System.Windows.Forms.ToolStripButton();
            this.btnBaiduTranslate = new System.Windows.Forms.ToolStripButton();
            this.btnBackup = new System.Windows.Forms.ToolStripButton();
            this.btnChatGroup = new System.Windows.Forms.ToolStripButton();
            this.btnRegister = new System.Windows.Forms.ToolStripButton();
            this.listView = new System.Windows.Forms.ListView();
            this.pMain = new System.Windows.Forms.Panel();
            this.cMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu_Edit,
            this.toolStripMenuItem1,
            this.cMenu_Filter,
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
            this.cMenu.Size = new System.Drawing.Size(198, 270);
            // 
            // cMenu_Edit
            // 
            this.cMenu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Edit.Image")));
            this.cMenu_Edit.Name = "cMenu_Edit";
            this.cMenu_Edit.Text = "手动改名";
            this.cMenu_Edit.Size = new System.Drawing.Size(197, 22);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(194, 6);
            // 
            // cMenu_Filter
            // 
            this.cMenu_Filter.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Filter.Image")));
            this.cMenu_Filter.Name = "cMenu_Filter";
            this.cMenu_Filter.Text = "筛选";
            this.cMenu_Filter.Size = new System.Drawing.Size(197, 22);
            // 
            // cMenu_Remove
            // 
            this.cMenu_Remove.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Remove.Image")));
            this.cMenu_Remove.Name = "cMenu_Remove";
            this.cMenu_Remove.Text = "移除";
            this.cMenu_Remove.Size = new System.Drawing.Size(197, 22);
            // 
            // cMenu_Delete
            // 
            this.cMenu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Delete.Image")));
            this.cMenu_Delete.Name = "cMenu_Delete";
            this.cMenu_Delete.Text = "删除";
            this.cMenu_Delete.Size = new System.Drawing.Size(197, 22);
            // 
            // cMenu_Clear
            // 
            this.cMenu_Clear.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Clear.Image")));
            this.cMenu_Clear.Name = "cMenu_Clear";
            this.cMenu_Clear.Text = "清空列表";
            this.cMenu_Clear.Size = new System.Drawing.Size(197, 22);
            // 
            // cMenu_Restore
            // 
            this.cMenu_Restore.Name = "cMenu_Restore";
            this.cMenu_Restore.Text = "还原原名";
            this.cMenu_Restore.Size = new System.Drawing.Size(197, 22);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(194, 6);
            // 
            // cMenu_NamesCheck
            // 
            this.cMenu_NamesCheck.Name = "cMenu_NamesCheck";
            this.cMenu_NamesCheck.Text = "名称检查";
            this.cMenu_NamesCheck.Size = new System.Drawing.Size(197, 22);
            // 
            // cMenu_Execute
            // 
            this.cMenu_Execute.Image = ((System.Drawing.Image)(resources.GetObject("cMenu_Execute.Image")));
            this.cMenu_Execute.Name = "cMenu_Execute";
            this.cMenu_Execute.Text = "执行改名";
            this.cMenu_Execute.Size = new System.Drawing.Size(197, 22);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(194, 6);
            // 
            // cMenu_ImportNames
            // 
            this.cMenu_ImportNames.Name = "cMenu_ImportNames";
            this.cMenu_ImportNames.Text = "导入名称列表";
            this.cMenu_ImportNames.Size = new System.Drawing.Size(197, 22);
            // 
            // cMenu_ExportNames
            // 
            this.cMenu_ExportNames.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu_ExportNames_NameWithExtension,
            this.cMenu_ExportNames_NameWithoutExtension,
            this.toolStripMenuItem8,
            this.cMenu_ExportNames_PathAndNameWithExtension,
            this.cMenu_ExportNames_PathAndNameWithoutExtension,
            this.toolStripMenuItem11,
            this.cMenu_ExportNames_FolderPath,
            this.cMenu_ExportNames_FolderPathUnique,
            this.toolStripMenuItem15,
            this.cMenu_ExportNames_FolderName,
            this.cMenu_ExportNames_FolderNameUnique});
            this.cMenu_ExportNames.Name = "cMenu_ExportNames";
            this.cMenu_ExportNames.Text = "导出名称列表";
            this.cMenu_ExportNames.Size = new System.Drawing.Size(197, 22);
            // 
            // cMenu_ExportNames_NameWithExtension
            // 
            this.cMenu_ExportNames_NameWithExtension.Name = "cMenu_ExportNames_NameWithExtension";
            this.cMenu_ExportNames_NameWithExtension.Text = "名称";
            this.cMenu_ExportNames_NameWithExtension.Size = new System.Drawing.Size(277, 22);
            // 
            // cMenu_ExportNames_NameWithoutExtension
            // 
            this.cMenu_ExportNames_NameWithoutExtension.Name = "cMenu_ExportNames_NameWithoutExtension";
            this.cMenu_ExportNames_NameWithoutExtension.Text = "名称(不含扩展名)";
            this.cMenu_ExportNames_NameWithoutExtension.Size = new System.Drawing.Size(277, 22);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(274, 6);
            // 
            // cMenu_ExportNames_PathAndNameWithExtension
            // 
            this.cMenu_ExportNames_PathAndNameWithExtension.Name = "cMenu_ExportNames_PathAndNameWithExtension";
            this.cMenu_ExportNames_PathAndNameWithExtension.Text = "路径和名称";
            this.cMenu_ExportNames_PathAndNameWithExtension.Size = new System.Drawing.Size(277, 22);
            // 
            // cMenu_ExportNames_PathAndNameWithoutExtension
            // 
            this.cMenu_ExportNames_PathAndNameWithoutExtension.Name = "cMenu_ExportNames_PathAndNameWithoutExtension";
            this.cMenu_ExportNames_PathAndNameWithoutExtension.Text = "路径和名称(不含扩展名)";
            this.cMenu_ExportNames_PathAndNameWithoutExtension.Size = new System.Drawing.Size(277, 22);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(274, 6);
            // 
            // cMenu_ExportNames_FolderPath
            // 
            this.cMenu_ExportNames_FolderPath.Name = "cMenu_ExportNames_FolderPath";
            this.cMenu_ExportNames_FolderPath.Text = "文件夹路径";
            this.cMenu_ExportNames_FolderPath.Size = new System.Drawing.Size(277, 22);
            // 
            // cMenu_ExportNames_FolderPathUnique
            // 
            this.cMenu_ExportNames_FolderPathUnique.Name = "cMenu_ExportNames_FolderPathUnique";
            this.cMenu_ExportNames_FolderPathUnique.Text = "文件夹路径(唯一)";
            this.cMenu_ExportNames_FolderPathUnique.Size = new System.Drawing.Size(277, 22);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(274, 6);
            // 
            // cMenu_ExportNames_FolderName
            // 
            this.cMenu_ExportNames_FolderName.Name = "cMenu_ExportNames_FolderName";
            this.cMenu_ExportNames_FolderName.Text = "文件夹名称";
            this.cMenu_ExportNames_FolderName.Size = new System.Drawing.Size(277, 22);
            // 
            // cMenu_ExportNames_FolderNameUnique
            // 
            this.cMenu_ExportNames_FolderNameUnique.Name = "cMenu_ExportNames_FolderNameUnique";
            this.cMenu_ExportNames_FolderNameUnique.Text = "文件夹名称(唯一)";
            this.cMenu_ExportNames_FolderNameUnique.Size = new System.Drawing.Size(277, 22);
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
            this.cMenu_OpenLocation.Text = "打开所在位置";
            this.cMenu_OpenLocation.Size = new System.Drawing.Size(197, 22);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "点此检查最新版本，并且购买注册码";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(862, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMsg
            // 
            this.labelMsg.AutoSize = false;
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(140, 17);
            this.labelMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelMsg,
            this.toolStripStatusLabel1});
            this.statusStrip.Location = new System.Drawing.Point(0, 539);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Text = "statusStrip1";
            this.statusStrip.Size = new System.Drawing.Size(1017, 22);
            this.statusStrip.TabIndex = 6;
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
            this.mHelp.Text = "帮助(&H)";
            this.mHelp.Size = new System.Drawing.Size(61, 21);
            // 
            // mHelp_HomePage
            // 
            this.mHelp_HomePage.Image = ((System.Drawing.Image)(resources.GetObject("mHelp_HomePage.Image")));
            this.mHelp_HomePage.Name = "mHelp_HomePage";
            this.mHelp_HomePage.Text = "访问官网(支持/更新/购买)";
            this.mHelp_HomePage.Size = new System.Drawing.Size(265, 22);
            // 
            // mHelp_Register
            // 
            this.mHelp_Register.Image = ((System.Drawing.Image)(resources.GetObject("mHelp_Register.Image")));
            this.mHelp_Register.Name = "mHelp_Register";
            this.mHelp_Register.Text = "软件注册";
            this.mHelp_Register.Size = new System.Drawing.Size(265, 22);
            // 
            // mHelp_Custom
            // 
            this.mHelp_Custom.Image = ((System.Drawing.Image)(resources.GetObject("mHelp_Custom.Image")));
            this.mHelp_Custom.Name = "mHelp_Custom";
            this.mHelp_Custom.Text = "定制服务";
            this.mHelp_Custom.Size = new System.Drawing.Size(265, 22);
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
            this.mHelp_ChatGroup.Text = "官方群聊";
            this.mHelp_ChatGroup.Size = new System.Drawing.Size(265, 22);
            // 
            // mHelp_RightOrder
            // 
            this.mHelp_RightOrder.Name = "mHelp_RightOrder";
            this.mHelp_RightOrder.Text = "从右侧技能区开始的功能";
            this.mHelp_RightOrder.Size = new System.Drawing.Size(265, 22);
            // 
            // tMenu
            // 
            this.tMenu.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile,
            this.mEdit,
            this.mTool,
            this.mSetting,
            this.mHelp});
            this.tMenu.Location = new System.Drawing.Point(0, 0);
            this.tMenu.Name = "tMenu";
            this.tMenu.Text = "menuStrip1";
            this.tMenu.Size = new System.Drawing.Size(1017, 25);
            this.tMenu.TabIndex = 4;
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile_ImportList,
            this.mFile_ExportList,
            this.toolStripMenuItem5,
            this.mFile_Exit});
            this.mFile.Name = "mFile";
            this.mFile.Text = "文件(&F)";
            this.mFile.Size = new System.Drawing.Size(58, 21);
            // 
            // mFile_ImportList
            // 
            this.mFile_ImportList.Image = ((System.Drawing.Image)(resources.GetObject("mFile_ImportList.Image")));
            this.mFile_ImportList.Name = "mFile_ImportList";
            this.mFile_ImportList.Text = "导入列表";
            this.mFile_ImportList.Size = new System.Drawing.Size(133, 22);
            // 
            // mFile_ExportList
            // 
            this.mFile_ExportList.Image = ((System.Drawing.Image)(resources.GetObject("mFile_ExportList.Image")));
            this.mFile_ExportList.Name = "mFile_ExportList";
            this.mFile_ExportList.Text = "导出列表";
            this.mFile_ExportList.Size = new System.Drawing.Size(133, 22);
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
            this.mFile_Exit.Text = "退出(&X)";
            this.mFile_Exit.Size = new System.Drawing.Size(133, 22);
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
            this.toolStripMenuItem9,
            this.mEdit_DependFolderName,
            this.mEdit_DependFileName,
            this.toolStripMenuItem22,
            this.mEdit_BatchDateTime});
            this.mEdit.Name = "mEdit";
            this.mEdit.Text = "编辑(&E)";
            this.mEdit.Size = new System.Drawing.Size(59, 21);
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
            this.mEdit_QuickDel.Text = "快速删除";
            this.mEdit_QuickDel.Size = new System.Drawing.Size(253, 22);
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
            this.mEdit_QuickDel_Space.Text = "空格";
            this.mEdit_QuickDel_Space.Size = new System.Drawing.Size(100, 22);
            // 
            // mEdit_QuickDel_Space_All
            // 
            this.mEdit_QuickDel_Space_All.Name = "mEdit_QuickDel_Space_All";
            this.mEdit_QuickDel_Space_All.Text = "删除全部空格(含全角、半角)";
            this.mEdit_QuickDel_Space_All.Size = new System.Drawing.Size(280, 22);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(277, 6);
            // 
            // mEdit_QuickDel_Space_Head
            // 
            this.mEdit_QuickDel_Space_Head.Name = "mEdit_QuickDel_Space_Head";
            this.mEdit_QuickDel_Space_Head.Text = "删除开头空格(含全角、半角)";
            this.mEdit_QuickDel_Space_Head.Size = new System.Drawing.Size(280, 22);
            // 
            // mEdit_QuickDel_Space_Tail
            // 
            this.mEdit_QuickDel_Space_Tail.Name = "mEdit_QuickDel_Space_Tail";
            this.mEdit_QuickDel_Space_Tail.Text = "删除结尾空格(含全角、半角)";
            this.mEdit_QuickDel_Space_Tail.Size = new System.Drawing.Size(280, 22);
            // 
            // mEdit_QuickDel_Space_Surplus
            // 
            this.mEdit_QuickDel_Space_Surplus.Name = "mEdit_QuickDel_Space_Surplus";
            this.mEdit_QuickDel_Space_Surplus.Text = "只留1个空格(+副本_+序号)";
            this.mEdit_QuickDel_Space_Surplus.Size = new System.Drawing.Size(280, 22);
            // 
            // mEdit_QuickDel_Number
            // 
            this.mEdit_QuickDel_Number.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEdit_QuickDel_Number_All,
            this.toolStripMenuItem19,
            this.mEdit_QuickDel_Number_Head,
            this.mEdit_QuickDel_Number_Tail});
            this.mEdit_QuickDel_Number.Name = "mEdit_QuickDel_Number";
            this.mEdit_QuickDel_Number.Text = "数字";
            this.mEdit_QuickDel_Number.Size = new System.Drawing.Size(100, 22);
            // 
            // mEdit_QuickDel_Number_All
            // 
            this.mEdit_QuickDel_Number_All.Name = "mEdit_QuickDel_Number_All";
            this.mEdit_QuickDel_Number_All.Text = "删除全部数字";
            this.mEdit_QuickDel_Number_All.Size = new System.Drawing.Size(124, 22);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(121, 6);
            // 
            // mEdit_QuickDel_Number_Head
            // 
            this.mEdit_QuickDel_Number_Head.Name = "mEdit_QuickDel_Number_Head";
            this.mEdit_QuickDel_Number_Head.Text = "删除开头数字";
            this.mEdit_QuickDel_Number_Head.Size = new System.Drawing.Size(124, 22);
            // 
            // mEdit_QuickDel_Number_Tail
            // 
            this.mEdit_QuickDel_Number_Tail.Name = "mEdit_QuickDel_Number_Tail";
            this.mEdit_QuickDel_Number_Tail.Text = "删除结尾数字";
            this.mEdit_QuickDel_Number_Tail.Size = new System.Drawing.Size(124, 22);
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
            this.mEdit_QuickDel_Letters.Text = "字母";
            this.mEdit_QuickDel_Letters.Size = new System.Drawing.Size(100, 22);
            // 
            // mEdit_QuickDel_LettersAll
            // 
            this.mEdit_QuickDel_LettersAll.Name = "mEdit_QuickDel_LettersAll";
            this.mEdit_QuickDel_LettersAll.Text = "删除全部字母(含大写、小写)";
            this.mEdit_QuickDel_LettersAll.Size = new System.Drawing.Size(244, 22);
            // 
            // mEdit_QuickDel_LettersLower
            // 
            this.mEdit_QuickDel_LettersLower.Name = "mEdit_QuickDel_LettersLower";
            this.mEdit_QuickDel_LettersLower.Text = "删除全部小写字母";
            this.mEdit_QuickDel_LettersLower.Size = new System.Drawing.Size(244, 22);
            // 
            // mEdit_QuickDel_LettersUpper
            // 
            this.mEdit_QuickDel_LettersUpper.Name = "mEdit_QuickDel_LettersUpper";
            this.mEdit_QuickDel_LettersUpper.Text = "删除全部大写字母";
            this.mEdit_QuickDel_LettersUpper.Size = new System.Drawing.Size(244, 22);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(241, 6);
            // 
            // mEdit_QuickDel_LettersHead
            // 
            this.mEdit_QuickDel_LettersHead.Name = "mEdit_QuickDel_LettersHead";
            this.mEdit_QuickDel_LettersHead.Text = "删除开头全部字母(含大小、小写)";
            this.mEdit_QuickDel_LettersHead.Size = new System.Drawing.Size(244, 22);
            // 
            // mEdit_QuickDel_LettersTail
            // 
            this.mEdit_QuickDel_LettersTail.Name = "mEdit_QuickDel_LettersTail";
            this.mEdit_QuickDel_LettersTail.Text = "删除结尾全部字母(含大写、小写)";
            this.mEdit_QuickDel_LettersTail.Size = new System.Drawing.Size(244, 22);
            // 
            // mEdit_QuickDel_Brackets
            // 
            this.mEdit_QuickDel_Brackets.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEdit_QuickDel_BracketsOnly,
            this.mEdit_QuickDel_BracketsAll});
            this.mEdit_QuickDel_Brackets.Name = "mEdit_QuickDel_Brackets";
            this.mEdit_QuickDel_Brackets.Text = "括号";
            this.mEdit_QuickDel_Brackets.Size = new System.Drawing.Size(100, 22);
            // 
            // mEdit_QuickDel_BracketsOnly
            // 
            this.mEdit_QuickDel_BracketsOnly.Name = "mEdit_QuickDel_BracketsOnly";
            this.mEdit_QuickDel_BracketsOnly.Text = "删除括号及内部(保留唯一)";
            this.mEdit_QuickDel_BracketsOnly.Size = new System.Drawing.Size(224, 22);
            // 
            // mEdit_QuickDel_BracketsAll
            // 
            this.mEdit_QuickDel_BracketsAll.Name = "mEdit_QuickDel_BracketsAll";
            this.mEdit_QuickDel_BracketsAll.Text = "删除所有括号及内部";
            this.mEdit_QuickDel_BracketsAll.Size = new System.Drawing.Size(224, 22);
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
            this.mEdit_QuickDel_Chinese.Text = "汉字";
            this.mEdit_QuickDel_Chinese.Size = new System.Drawing.Size(100, 22);
            // 
            // mEdit_QuickDel_ChineseAll
            // 
            this.mEdit_QuickDel_ChineseAll.Name = "mEdit_QuickDel_ChineseAll";
            this.mEdit_QuickDel_ChineseAll.Text = "删除全部汉字";
            this.mEdit_QuickDel_ChineseAll.Size = new System.Drawing.Size(124, 22);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(121, 6);
            // 
            // mEdit_QuickDel_ChineseHead
            // 
            this.mEdit_QuickDel_ChineseHead.Name = "mEdit_QuickDel_ChineseHead";
            this.mEdit_QuickDel_ChineseHead.Text = "删除开头汉字";
            this.mEdit_QuickDel_ChineseHead.Size = new System.Drawing.Size(124, 22);
            // 
            // mEdit_QuickDel_ChineseTail
            // 
            this.mEdit_QuickDel_ChineseTail.Name = "mEdit_QuickDel_ChineseTail";
            this.mEdit_QuickDel_ChineseTail.Text = "删除结尾汉字";
            this.mEdit_QuickDel_ChineseTail.Size = new System.Drawing.Size(124, 22);
            // 
            // mEdit_QuickReserve
            // 
            this.mEdit_QuickReserve.Name = "mEdit_QuickReserve";
            this.mEdit_QuickReserve.Text = "快速保留";
            this.mEdit_QuickReserve.Size = new System.Drawing.Size(253, 22);
            // 
            // mEdit_QuickExchange
            // 
            this.mEdit_QuickExchange.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mEdit_QuickExchange.Name = "mEdit_QuickExchange";
            this.mEdit_QuickExchange.Text = "快速交换(分隔符  _  )";
            this.mEdit_QuickExchange.Size = new System.Drawing.Size(253, 22);
            // 
            // mEdit_Del
            // 
            this.mEdit_Del.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_Del.Image")));
            this.mEdit_Del.Name = "mEdit_Del";
            this.mEdit_Del.Text = "特殊删除";
            this.mEdit_Del.Size = new System.Drawing.Size(253, 22);
            // 
            // mEdit_MidReplace
            // 
            this.mEdit_MidReplace.Name = "mEdit_MidReplace";
            this.mEdit_MidReplace.Text = "文字替换(每行一对)";
            this.mEdit_MidReplace.Size = new System.Drawing.Size(253, 22);
            // 
            // mEdit_BatchCustom
            // 
            this.mEdit_BatchCustom.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_BatchCustom.Image")));
            this.mEdit_BatchCustom.Name = "mEdit_BatchCustom";
            this.mEdit_BatchCustom.Text = "批量替换(正则表达式)";
            this.mEdit_BatchCustom.Size = new System.Drawing.Size(253, 22);
            // 
            // mEdit_Exchange
            // 
            this.mEdit_Exchange.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_Exchange.Image")));
            this.mEdit_Exchange.Name = "mEdit_Exchange";
            this.mEdit_Exchange.Text = "自定义排序";
            this.mEdit_Exchange.Size = new System.Drawing.Size(253, 22);
            // 
            // mEdit_SplitExchange
            // 
            this.mEdit_SplitExchange.Image = ((System.Drawing.Image)(resources.GetObject("mEdit_SplitExchange.Image")));
            this.mEdit_SplitExchange.Name = "mEdit_SplitExchange";
            this.mEdit_SplitExchange.Text = "按分隔符交换";
            this.mEdit_SplitExchange.Size = new System.Drawing.Size(253, 22);
            // 
            // mEdit_IntervalInsert
            // 
            this.mEdit_IntervalInsert.Name = "mEdit_IntervalInsert";
            this.mEdit_IntervalInsert.Text = "隔字插入";
            this.mEdit_IntervalInsert.Size = new System.Drawing.Size(253, 22);
            // 
            // mEdit_PinYin
            // 
            this.mEdit_PinYin.Name = "mEdit_PinYin";
            this.mEdit_PinYin.Text = "马大哈功能";
            this.mEdit_PinYin.Size = new System.Drawing.Size(253, 22);
            // 
            // mEdit_Num2Chinese
            // 
            this.mEdit_Num2Chinese.Name = "mEdit_Num2Chinese";
            this.mEdit_Num2Chinese.Text = "大写/阿拉伯数字";
            this.mEdit_Num2Chinese.Size = new System.Drawing.Size(253, 22);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(250, 6);
            // 
            // mEdit_DependFolderName
            // 
            this.mEdit_DependFolderName.Name = "mEdit_DependFolderName";
            this.mEdit_DependFolderName.Text = "按文件夹命名";
            this.mEdit_DependFolderName.Size = new System.Drawing.Size(253, 22);
            // 
            // mEdit_DependFileName
            // 
            this.mEdit_DependFileName.Name = "mEdit_DependFileName";
            this.mEdit_DependFileName.Text = "按文件名建立文件夹";
            this.mEdit_DependFileName.Size = new System.Drawing.Size(253, 22);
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
            this.mEdit_BatchDateTime.Text = "批量修改时间(修改文件创建时间)";
            this.mEdit_BatchDateTime.Size = new System.Drawing.Size(253, 22);
            // 
            // mTool
            // 
            this.mTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTool_FolderGroup,
            this.mTool_File2Folder});
            this.mTool.Name = "mTool";
            this.mTool.Text = "工具(&T)";
            this.mTool.Size = new System.Drawing.Size(59, 21);
            // 
            // mTool_FolderGroup
            // 
            this.mTool_FolderGroup.Name = "mTool_FolderGroup";
            this.mTool_FolderGroup.Text = "相似文件夹快速分组工具";
            this.mTool_FolderGroup.Size = new System.Drawing.Size(229, 22);
            // 
            // mTool_File2Folder
            // 
            this.mTool_File2Folder.Name = "mTool_File2Folder";
            this.mTool_File2Folder.Text = "文件转文件夹";
            this.mTool_File2Folder.Size = new System.Drawing.Size(229, 22);
            // 
            // mSetting
            // 
            this.mSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSetting_DragDrop,
            this.mSetting_DoubleClick,
            this.mSetting_Repeated});
            this.mSetting.Name = "mSetting";
            this.mSetting.Text = "设置(&S)";
            this.mSetting.Size = new System.Drawing.Size(59, 21);
            // 
            // mSetting_DragDrop
            // 
            this.mSetting_DragDrop.Name = "mSetting_DragDrop";
            this.mSetting_DragDrop.Text = "拖入选项/拖入文件夹内";
            this.mSetting_DragDrop.Size = new System.Drawing.Size(208, 22);
            // 
            // mSetting_DoubleClick
            // 
            this.mSetting_DoubleClick.Name = "mSetting_DoubleClick";
            this.mSetting_DoubleClick.Text = "双击选项/双击文件夹内";
            this.mSetting_DoubleClick.Size = new System.Drawing.Size(208, 22);
            // 
            // mSetting_Repeated
            // 
            this.mSetting_Repeated.Name = "mSetting_Repeated";
            this.mSetting_Repeated.Text = "重复名称判定";
            this.mSetting_Repeated.Size = new System.Drawing.Size(208, 22);
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddFiles,
            this.btnAddFolder,
            this.btnAddFolders,
            this.btnSearch,
            this.btnFilter,
            this.toolStripSeparator11,
            this.btnReplace,
            this.btnInsert,
            this.btnCharacterDel,
            this.toolStripSeparator1,
            this.btnNum,
            this.btnNumSort,
            this.btnRandomRename,
            this.btnCrazyRandom,
            this.toolStripSeparator6,
            this.btnPrefixSuffix,
            this.btnExtensions,
            this.btnCase,
            this.btnTraditional,
            this.toolStripSeparator5,
            this.btnNamesCheck,
            this.btnExecute,
            this.btnCreateBAT,
            this.btnClear,
            this.btnRestore,
            this.toolStripSeparator4,
            this.btnImportNames,
            this.btnExportNames,
            this.toolStripSeparator3,
            this.btnTableRename,
            this.btnTxtRename,
            this.toolStripSeparator2,
            this.btnRandomSort,
            this.btnBatchCreate,
            this.toolStripSeparator8,
            this.btnCustom,
            this.btnBaiduTranslate,
            this.btnBackup,
            this.btnChatGroup,
            this.btnRegister});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip.Location = new System.Drawing.Point(0, 25);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.Size = new System.Drawing.Size(1017, 99);
            this.toolStrip.TabIndex = 8;
            // 
            // btnAddFiles
            // 
            this.btnAddFiles.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFiles.Image")));
            this.btnAddFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddFiles.Name = "btnAddFiles";
            this.btnAddFiles.Text = "添加文件";
            this.btnAddFiles.Size = new System.Drawing.Size(60, 37);
            this.btnAddFiles.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFolder.Image")));
            this.btnAddFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Text = "添加目录";
            this.btnAddFolder.Size = new System.Drawing.Size(60, 37);
            this.btnAddFolder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnAddFolders
            // 
            this.btnAddFolders.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFolders.Image")));
            this.btnAddFolders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddFolders.Name = "btnAddFolders";
            this.btnAddFolders.Text = "全部子目录";
            this.btnAddFolders.Size = new System.Drawing.Size(60, 37);
            this.btnAddFolders.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddFolders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "搜索";
            this.btnSearch.Size = new System.Drawing.Size(60, 37);
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnFilter
            // 
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Text = "筛选";
            this.btnFilter.Size = new System.Drawing.Size(60, 37);
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 23);
            // 
            // btnReplace
            // 
            this.btnReplace.Image = ((System.Drawing.Image)(resources.GetObject("btnReplace.Image")));
            this.btnReplace.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReplace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Text = "批量替换";
            this.btnReplace.Size = new System.Drawing.Size(60, 37);
            this.btnReplace.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnInsert
            // 
            this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.Image")));
            this.btnInsert.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Text = "批量插入";
            this.btnInsert.Size = new System.Drawing.Size(60, 37);
            this.btnInsert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCharacterDel
            // 
            this.btnCharacterDel.Image = ((System.Drawing.Image)(resources.GetObject("btnCharacterDel.Image")));
            this.btnCharacterDel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCharacterDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCharacterDel.Name = "btnCharacterDel";
            this.btnCharacterDel.Text = "文字删除";
            this.btnCharacterDel.Size = new System.Drawing.Size(60, 37);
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
            this.btnNum.Text = "添加序号";
            this.btnNum.Size = new System.Drawing.Size(60, 37);
            this.btnNum.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnNumSort
            // 
            this.btnNumSort.Image = ((System.Drawing.Image)(resources.GetObject("btnNumSort.Image")));
            this.btnNumSort.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNumSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNumSort.Name = "btnNumSort";
            this.btnNumSort.Text = "序号排序";
            this.btnNumSort.Size = new System.Drawing.Size(60, 37);
            this.btnNumSort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRandomRename
            // 
            this.btnRandomRename.Image = ((System.Drawing.Image)(resources.GetObject("btnRandomRename.Image")));
            this.btnRandomRename.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRandomRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRandomRename.Name = "btnRandomRename";
            this.btnRandomRename.Text = "随机改名";
            this.btnRandomRename.Size = new System.Drawing.Size(60, 37);
            this.btnRandomRename.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCrazyRandom
            // 
            this.btnCrazyRandom.Image = ((System.Drawing.Image)(resources.GetObject("btnCrazyRandom.Image")));
            this.btnCrazyRandom.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCrazyRandom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCrazyRandom.Name = "btnCrazyRandom";
            this.btnCrazyRandom.Text = "乱序改名";
            this.btnCrazyRandom.Size = new System.Drawing.Size(60, 37);
            this.btnCrazyRandom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // btnPrefixSuffix
            // 
            this.btnPrefixSuffix.Image = ((System.Drawing.Image)(resources.GetObject("btnPrefixSuffix.Image")));
            this.btnPrefixSuffix.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrefixSuffix.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrefixSuffix.Name = "btnPrefixSuffix";
            this.btnPrefixSuffix.Text = "前后缀";
            this.btnPrefixSuffix.Size = new System.Drawing.Size(60, 37);
            this.btnPrefixSuffix.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExtensions
            // 
            this.btnExtensions.Image = ((System.Drawing.Image)(resources.GetObject("btnExtensions.Image")));
            this.btnExtensions.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExtensions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExtensions.Name = "btnExtensions";
            this.btnExtensions.Text = "扩展名";
            this.btnExtensions.Size = new System.Drawing.Size(60, 37);
            this.btnExtensions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCase
            // 
            this.btnCase.Image = ((System.Drawing.Image)(resources.GetObject("btnCase.Image")));
            this.btnCase.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCase.Name = "btnCase";
            this.btnCase.Text = "大小写";
            this.btnCase.Size = new System.Drawing.Size(60, 37);
            this.btnCase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnTraditional
            // 
            this.btnTraditional.Image = ((System.Drawing.Image)(resources.GetObject("btnTraditional.Image")));
            this.btnTraditional.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTraditional.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTraditional.Name = "btnTraditional";
            this.btnTraditional.Text = "简繁转换";
            this.btnTraditional.Size = new System.Drawing.Size(60, 37);
            this.btnTraditional.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            // 
            // btnNamesCheck
            // 
            this.btnNamesCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnNamesCheck.Image")));
            this.btnNamesCheck.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNamesCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNamesCheck.Name = "btnNamesCheck";
            this.btnNamesCheck.Text = "名称检查";
            this.btnNamesCheck.Size = new System.Drawing.Size(60, 37);
            this.btnNamesCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExecute
            // 
            this.btnExecute.Image = ((System.Drawing.Image)(resources.GetObject("btnExecute.Image")));
            this.btnExecute.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExecute.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Text = "执行改名";
            this.btnExecute.Size = new System.Drawing.Size(60, 37);
            this.btnExecute.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCreateBAT
            // 
            this.btnCreateBAT.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateBAT.Image")));
            this.btnCreateBAT.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCreateBAT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCreateBAT.Name = "btnCreateBAT";
            this.btnCreateBAT.Text = "生成BAT";
            this.btnCreateBAT.Size = new System.Drawing.Size(59, 37);
            this.btnCreateBAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "清空列表";
            this.btnClear.Size = new System.Drawing.Size(60, 37);
            this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRestore
            // 
            this.btnRestore.Image = ((System.Drawing.Image)(resources.GetObject("btnRestore.Image")));
            this.btnRestore.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRestore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Text = "还原原名";
            this.btnRestore.Size = new System.Drawing.Size(60, 37);
            this.btnRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // btnImportNames
            // 
            this.btnImportNames.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImportNames_FromText,
            this.btnImportNames_FromExcel});
            this.btnImportNames.Image = ((System.Drawing.Image)(resources.GetObject("btnImportNames.Image")));
            this.btnImportNames.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportNames.Name = "btnImportNames";
            this.btnImportNames.Text = "导入名称";
            this.btnImportNames.Size = new System.Drawing.Size(69, 37);
            this.btnImportNames.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnImportNames_FromText
            // 
            this.btnImportNames_FromText.Image = ((System.Drawing.Image)(resources.GetObject("btnImportNames_FromText.Image")));
            this.btnImportNames_FromText.Name = "btnImportNames_FromText";
            this.btnImportNames_FromText.Text = "文本(*.txt *.bat)";
            this.btnImportNames_FromText.Size = new System.Drawing.Size(193, 22);
            // 
            // btnImportNames_FromExcel
            // 
            this.btnImportNames_FromExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnImportNames_FromExcel.Image")));
            this.btnImportNames_FromExcel.Name = "btnImportNames_FromExcel";
            this.btnImportNames_FromExcel.Text = "Excel(.xlsx .xls)";
            this.btnImportNames_FromExcel.Size = new System.Drawing.Size(193, 22);
            // 
            // btnExportNames
            // 
            this.btnExportNames.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportNames_NameWithExtension,
            this.btnExportNames_NameWithoutExtension,
            this.toolStripMenuItem12,
            this.btnExportNames_PathAndNameWithExtension,
            this.btnExportNames_PathAndNameWithoutExtension,
            this.toolStripMenuItem13,
            this.btnExportNames_FolderPath,
            this.btnExportNames_FolderPathUnique,
            this.toolStripMenuItem14,
            this.btnExportNames_FolderName,
            this.btnExportNames_FolderNameUnique});
            this.btnExportNames.Image = ((System.Drawing.Image)(resources.GetObject("btnExportNames.Image")));
            this.btnExportNames.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportNames.Name = "btnExportNames";
            this.btnExportNames.Text = "导出名称";
            this.btnExportNames.Size = new System.Drawing.Size(69, 37);
            this.btnExportNames.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExportNames.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExportNames_NameWithExtension
            // 
            this.btnExportNames_NameWithExtension.Name = "btnExportNames_NameWithExtension";
            this.btnExportNames_NameWithExtension.Text = "名称";
            this.btnExportNames_NameWithExtension.Size = new System.Drawing.Size(277, 22);
            // 
            // btnExportNames_NameWithoutExtension
            // 
            this.btnExportNames_NameWithoutExtension.Name = "btnExportNames_NameWithoutExtension";
            this.btnExportNames_NameWithoutExtension.Text = "名称(不含扩展名)";
            this.btnExportNames_NameWithoutExtension.Size = new System.Drawing.Size(277, 22);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(274, 6);
            // 
            // btnExportNames_PathAndNameWithExtension
            // 
            this.btnExportNames_PathAndNameWithExtension.Name = "btnExportNames_PathAndNameWithExtension";
            this.btnExportNames_PathAndNameWithExtension.Text = "路径和名称";
            this.btnExportNames_PathAndNameWithExtension.Size = new System.Drawing.Size(277, 22);
            // 
            // btnExportNames_PathAndNameWithoutExtension
            // 
            this.btnExportNames_PathAndNameWithoutExtension.Name = "btnExportNames_PathAndNameWithoutExtension";
            this.btnExportNames_PathAndNameWithoutExtension.Text = "路径和名称(不含扩展名)";
            this.btnExportNames_PathAndNameWithoutExtension.Size = new System.Drawing.Size(277, 22);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(274, 6);
            // 
            // btnExportNames_FolderPath
            // 
            this.btnExportNames_FolderPath.Name = "btnExportNames_FolderPath";
            this.btnExportNames_FolderPath.Text = "文件夹路径";
            this.btnExportNames_FolderPath.Size = new System.Drawing.Size(277, 22);
            // 
            // btnExportNames_FolderPathUnique
            // 
            this.btnExportNames_FolderPathUnique.Name = "btnExportNames_FolderPathUnique";
            this.btnExportNames_FolderPathUnique.Text = "文件夹路径(唯一)";
            this.btnExportNames_FolderPathUnique.Size = new System.Drawing.Size(277, 22);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(274, 6);
            // 
            // btnExportNames_FolderName
            // 
            this.btnExportNames_FolderName.Name = "btnExportNames_FolderName";
            this.btnExportNames_FolderName.Text = "文件夹名称";
            this.btnExportNames_FolderName.Size = new System.Drawing.Size(277, 22);
            // 
            // btnExportNames_FolderNameUnique
            // 
            this.btnExportNames_FolderNameUnique.Name = "btnExportNames_FolderNameUnique";
            this.btnExportNames_FolderNameUnique.Text = "文件夹名称(唯一)";
            this.btnExportNames_FolderNameUnique.Size = new System.Drawing.Size(277, 22);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // btnTableRename
            // 
            this.btnTableRename.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTableRename_Export,
            this.btnTableRename_Import});
            this.btnTableRename.Image = ((System.Drawing.Image)(resources.GetObject("btnTableRename.Image")));
            this.btnTableRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTableRename.Name = "btnTableRename";
            this.btnTableRename.Text = "表格改名";
            this.btnTableRename.Size = new System.Drawing.Size(69, 37);
            this.btnTableRename.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnTableRename_Export
            // 
            this.btnTableRename_Export.Image = ((System.Drawing.Image)(resources.GetObject("btnTableRename_Export.Image")));
            this.btnTableRename_Export.Name = "btnTableRename_Export";
            this.btnTableRename_Export.Text = "导出改名表格文件";
            this.btnTableRename_Export.Size = new System.Drawing.Size(180, 22);
            // 
            // btnTableRename_Import
            // 
            this.btnTableRename_Import.Image = ((System.Drawing.Image)(resources.GetObject("btnTableRename_Import.Image")));
            this.btnTableRename_Import.Name = "btnTableRename_Import";
            this.btnTableRename_Import.Text = "导入改名表格文件";
            this.btnTableRename_Import.Size = new System.Drawing.Size(180, 22);
            // 
            // btnTxtRename
            // 
            this.btnTxtRename.Image = ((System.Drawing.Image)(resources.GetObject("btnTxtRename.Image")));
            this.btnTxtRename.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTxtRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTxtRename.Name = "btnTxtRename";
            this.btnTxtRename.Text = "文件改名";
            this.btnTxtRename.Size = new System.Drawing.Size(60, 37);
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
            this.btnRandomSort.Text = "乱序排序";
            this.btnRandomSort.Size = new System.Drawing.Size(60, 37);
            this.btnRandomSort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnBatchCreate
            // 
            this.btnBatchCreate.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchCreate.Image")));
            this.btnBatchCreate.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBatchCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBatchCreate.Name = "btnBatchCreate";
            this.btnBatchCreate.Text = "批量创建";
            this.btnBatchCreate.Size = new System.Drawing.Size(60, 37);
            this.btnBatchCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 23);
            // 
            // btnCustom
            // 
            this.btnCustom.Image = ((System.Drawing.Image)(resources.GetObject("btnCustom.Image")));
            this.btnCustom.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCustom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Text = "定制服务";
            this.btnCustom.Size = new System.Drawing.Size(60, 37);
            this.btnCustom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnBaiduTranslate
            // 
            this.btnBaiduTranslate.Image = ((System.Drawing.Image)(resources.GetObject("btnBaiduTranslate.Image")));
            this.btnBaiduTranslate.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBaiduTranslate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBaiduTranslate.Name = "btnBaiduTranslate";
            this.btnBaiduTranslate.Text = "名称翻译";
            this.btnBaiduTranslate.Size = new System.Drawing.Size(60, 37);
            this.btnBaiduTranslate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnBackup
            // 
            this.btnBackup.Image = ((System.Drawing.Image)(resources.GetObject("btnBackup.Image")));
            this.btnBackup.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBackup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Text = "备份";
            this.btnBackup.Size = new System.Drawing.Size(60, 37);
            this.btnBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnChatGroup
            // 
            this.btnChatGroup.Image = ((System.Drawing.Image)(resources.GetObject("btnChatGroup.Image")));
            this.btnChatGroup.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnChatGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChatGroup.Name = "btnChatGroup";
            this.btnChatGroup.Text = "官方群聊";
            this.btnChatGroup.Size = new System.Drawing.Size(60, 37);
            this.btnChatGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRegister
            // 
            this.btnRegister.Image = ((System.Drawing.Image)(resources.GetObject("btnRegister.Image")));
            this.btnRegister.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRegister.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Text = "软件注册";
            this.btnRegister.Size = new System.Drawing.Size(60, 37);
            this.btnRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // listView
            // 
            this.listView.ContextMenuStrip = this.cMenu;
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 11F);
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(5, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(1007, 410);
            this.listView.TabIndex = 1;
            this.listView.UseCompatibleStateImageBehavior = false;
            // 
            // pMain
            // 
            this.pMain.Controls.Add(this.listView);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.Location = new System.Drawing.Point(0, 124);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.pMain.Size = new System.Drawing.Size(1017, 415);
            this.pMain.TabIndex = 11;
            // 
            // FrmFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 561);
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.cMenu.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tMenu.ResumeLayout(false);
            this.tMenu.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion 设计器
    }
}
