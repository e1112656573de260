/*
 * Runs the folder-renaming window. A DataTable of folder rows is the single store behind a
 * virtual-mode ListView, which fetches each visible row through listView_RetrieveVirtualItem and
 * buildListViewItem. Folders enter the table through the three add buttons and drag-and-drop, and
 * all of them go through addToListView, which drops duplicates by a lower-cased path key and
 * resyncs VirtualListSize. Menu items, toolbar buttons and context-menu entries are wired in Load
 * and hand the ListView and the table to editing routines; those taking the table by ref may
 * replace this._dataTable, so every handler reads the field afresh. The constructor must build the
 * table before Load, and Load also starts background threads that are handed to the shared closing
 * routine.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Spirit.Common;
using Spirit.DragDrop;
using Spirit.Handler;
using Spirit.Settings.DoubleClick;
using Spirit.Settings.Repeated;
using Spirit.TheSameFuncs;

using Spirit.Edit.BatchReplace;
using Spirit.Edit.CharacterDel;
using Spirit.Edit.Num;
using Spirit.Edit.Rearrangement;
using Spirit.Edit.Insert;
using Spirit.Edit.Case.File;
using Spirit.Edit.RandomRename;
using Spirit.Edit.CrazyRandom;
using Spirit.Edit.NumSort;
using Spirit.Edit.SplitExchange;
using Spirit.Edit.Num2Chinese;
using Spirit.Edit.BatchDateTime;

using Spirit.Edit.Translate;
using Spirit.Edit.PinYin;
using Spirit.Edit.QuickDel;
using Spirit.Edit.QuickReserve;
using Spirit.Edit.SpecialDel;
using Spirit.Edit.Replace;
using Spirit.Edit.QuickExchange;
using Spirit.Edit.Traditional;
using Spirit.Edit.IntervalInsert;
using Spirit.Edit.MidReplace;

using Spirit.Edit.Register;
using Spirit.Edit.Execute;
using Spirit.Edit.Manual;

namespace Spirit
{
    public partial class FrmFolder : Form
    {
        // 重命名类型
        private Common.RenameType _renameType = Common.RenameType.Folders;
        /// <summary>
        /// Volatile, so a read on one thread sees the latest write from another without caching;
        /// the constructor sets it from its argument and Load overwrites it with a fresh
        /// registration check.
        /// </summary>
        private volatile bool _registered = false;

        /// <summary>
        /// Row source for the virtual ListView: item index N is Rows[N], so Rows.Count and
        /// listView.VirtualListSize must be kept equal after any add or remove. The columns are
        /// fixed by initDataTable.
        /// </summary>
        private System.Data.DataTable _dataTable;
        /// <summary>
        /// Built in Load from the ListView's image lists; the designer assigns only SmallImageList
        /// (the one-icon imageList1), so the large list passed is null.
        /// </summary>
        private IconImageProvider _iconImageProvider;

        /// <summary>
        /// Null when the form loads unregistered, because this thread is created only inside the
        /// registered branch of FrmFolder_Load.
        /// </summary>
        private Thread _thread_register_check;
        private Thread _thread_update_check;


        /// <summary>
        /// Builds the designer controls first and then the empty table, so _dataTable is not null
        /// by the time Load wires the handlers that use it.
        /// </summary>
        public FrmFolder(bool registered)
        {
            InitializeComponent();

            _registered = registered;

            // 初始化 DataTable（字段 列宽 排序方式）
            this.initDataTable();
        }

        private void FrmFolder_Load(object sender, EventArgs e)
        {
            // Replaces the value passed to the constructor, so whether the watch thread below is
            // started depends on this check, not on the caller's argument.
            this._registered = Spirit.Edit.Register.Validation.IsRegistered();

            // 设置标题内容
            Common.Utils.SetSoftWareTitle(this, this._renameType);

            // 初始化 ListView 控件 功能
            this.initListView();

            // 实例化
            this._iconImageProvider = new IconImageProvider(this.listView.SmallImageList, this.listView.LargeImageList);

            // 后台检查新版本线程
            this._thread_update_check = new Thread(Functions.FoundNewVersionService);
            // The update-check thread is started on every load, whatever the registration state.
            this._thread_update_check.Start();

            if (this._registered)
            {
                // 监控是否更改为已注册的线程
                this._thread_register_check = new Thread(Functions.IsRegisteredCheckService);
                this._thread_register_check.Start();
            }

            // Wiring happens after the ListView is configured and the icon provider is made; Load
            // and the three add buttons are the only handlers the designer attaches itself.
            this.initializeToolMenuEvents();
            this.initializeToolButtonEvents();
            this.initializeContextMenusEvents();


            // On closing, both thread references go to the shared closing routine; when the form
            // loaded unregistered, the first element of that array is null.
            this.FormClosing += (
                (obj, args) =>
                {
                    Functions.FormClosing(new Thread[] { this._thread_register_check, this._thread_update_check });
                }
            );
        }

        // 初始化控件 工具菜单栏
        private void initializeToolMenuEvents()
        {
            this.mEdit_BatchDateTime.Text = "批量修改时间(修改文件创建时间)";

            // 文件(&F)
            this.mFile.DropDownOpening += new EventHandler(
                (sender, args) =>
                {
                    // Export is enabled only when the table holds at least one row, and this is
                    // recomputed each time the File menu opens, so it reflects rows added or
                    // cleared since the last opening.
                    this.mFile_ExportList.Enabled
                        = this._dataTable.Rows.Count > 0;
                }
            );

            // 导入列表
            this.mFile_ImportList.Click += new System.EventHandler(
                (sender, e) =>
                {
                    // ImportList takes the table by ref and leaves whatever table it built in
                    // _dataTable; the lines below move its rows into a freshly typed table.
                    Functions.ImportList(this, ref this._dataTable, this.listView, this.labelMsg);
                    // JSON gives Sort (null when exported) a string type; the rows go back into this
                    // window's columns, so Execute sorts on int as for folders added by hand.
                    System.Data.DataTable imported = this._dataTable;
                    // The imported table is held in a local first, so its rows survive when this
                    // call overwrites the field with an empty table of the standard schema.
                    this.initDataTable();
                    // ImportRow copies each row into the rebuilt table by column name, so the row
                    // count and order stay as imported.
                    foreach (System.Data.DataRow dataRow in imported.Rows)
                        this._dataTable.ImportRow(dataRow);
                });

            // 导出列表
            this.mFile_ExportList.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Functions.ExportList(this, this._dataTable, this.listView);
                });

            // 退出(&X)
            this.mFile_Exit.Click += (sender, e) =>
            {
                // Application.Exit closes the open forms and raises their FormClosing, so the
                // thread shutdown wired in Load still runs.
                Application.Exit();
            };


            // 编辑(&E)
            this.mEdit.DropDownItems.Add("首字母大写", null, (sender, e) => { Edit.FirstLetter.Main.Edit(this.listView, this._dataTable, Edit.FirstLetter.FirstLetterType.Upper); });
            // These two entries exist only at runtime, appended after the designer items; they
            // pass the table without ref, so any change lands in the current table object.
            this.mEdit.DropDownItems.Add("首字母小写", null, (sender, e) => { Edit.FirstLetter.Main.Edit(this.listView, this._dataTable, Edit.FirstLetter.FirstLetterType.Lower); });
            this.mEdit.DropDownOpening += new EventHandler(
                (sender, args) =>
                {
                    // Every drop-down entry, the runtime ones included, is disabled while the
                    // ListView shows zero items; that count comes from VirtualListSize, not from
                    // the table.
                    foreach (ToolStripItem item in this.mEdit.DropDownItems)
                    {
                        item.Enabled = !(this.listView.Items.Count == 0);
                    }
                }
            );

            // 快速删除
            this.mEdit_QuickDel_Space_All.Click += (
                (sender, e) =>
                {
                    // Each quick-delete item differs only in the DeleteType it passes; the table
                    // goes without ref, so the routine works on the existing table. A new variant
                    // needs its menu item plus one more line like this with its DeleteType.
                    Functions.QuickDeleteFromNames(this, DeleteType.SpaceAll, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_Space_Head.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.SpaceHead, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_Space_Tail.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.SpaceTail, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_Space_Surplus.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.SpaceSurplus, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_Number_All.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.NumberAll, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_Number_Head.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.NumberHead, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_Number_Tail.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.NumberTail, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_ChineseAll.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.ChineseAll, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_ChineseHead.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.ChineseHead, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_ChineseTail.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.ChineseTail, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_LettersLower.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.LettersLower, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_LettersUpper.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.LettersUpper, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_LettersAll.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.LettersAll, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_LettersHead.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.LettersHead, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_LettersTail.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.LettersTail, this.listView, this._dataTable);
                }
            );
            // BracketsOnly and BracketsAll are separate DeleteType values; how they differ is
            // decided inside QuickDeleteFromNames.
            this.mEdit_QuickDel_BracketsOnly.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.BracketsOnly, this.listView, this._dataTable);
                }
            );
            this.mEdit_QuickDel_BracketsAll.Click += (
                (sender, e) =>
                {
                    Functions.QuickDeleteFromNames(this, DeleteType.BracketsAll, this.listView, this._dataTable);
                }
            );

            // 快速保留
            this.mEdit_QuickReserve.Click += (
                (sender, e) =>
                {
                    // From here on most editors take the table by ref and may assign a new table
                    // to _dataTable; the retrieve callback reads the field on each request, so the
                    // ListView shows whichever table is current once it repaints.
                    Edit.QuickReserve.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 文字替换
            this.mEdit_MidReplace.Click += (
                (sender, e) =>
                {
                    Edit.MidReplace.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 快速交换
            this.mEdit_QuickExchange.Click += (
                (sender, e) =>
                {
                    Edit.QuickExchange.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 特殊删除
            this.mEdit_Del.Click += new EventHandler(
                (sender, e) =>
                {
                    // Returns without opening the dialog when Utils.IsEmptyListView reports an
                    // empty list.
                    if (Utils.IsEmptyListView(this.listView))
                    {
                        return;
                    }

                    Edit.SpecialDel.FrmMain frmMain = new Edit.SpecialDel.FrmMain(this._dataTable);
                    if (frmMain.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's NewDataTable replaces the form's table only on OK; Cancel
                        // leaves both the table and the list untouched. Invalidate then makes the
                        // virtual list re-fetch its rows from the new table.
                        this._dataTable = frmMain.NewDataTable;
                        this.listView.Invalidate();
                    }
                }
            );

            // 批量替换
            this.mEdit_BatchCustom.Click += new EventHandler(
                (sender, e) =>
                {
                    // Unlike the special-delete dialog, this one opens even when the list is
                    // empty.
                    Edit.BatchReplace.FrmMain frmMain = new Edit.BatchReplace.FrmMain(this._dataTable);
                    if (frmMain.ShowDialog() == DialogResult.OK)
                    {
                        this._dataTable = frmMain.NewDataTable;
                        this.listView.Invalidate();
                    }
                }
            );

            // 自定义排序
            this.mEdit_Exchange.Click += new EventHandler(
                (sender, e) =>
                {
                    Edit.Rearrangement.FrmMain frmMain = new Edit.Rearrangement.FrmMain(this._dataTable);
                    if (frmMain.ShowDialog() == DialogResult.OK)
                    {
                        // Here the form keeps its own table and only repaints on OK, so any change
                        // the dialog makes has to be written into the table it was given.
                        this.listView.Invalidate();
                    }
                }
            );

            // 按分隔符交换
            this.mEdit_SplitExchange.Click += new EventHandler(
                (sender, e) =>
                {
                    Edit.SplitExchange.FrmMain frmMain = new Edit.SplitExchange.FrmMain(this._dataTable);
                    if (frmMain.ShowDialog() == DialogResult.OK)
                    {
                        // Same pattern as custom sorting: no table swap, just a repaint on OK.
                        this.listView.Invalidate();
                    }
                }
            );

            // 隔字插入
            this.mEdit_IntervalInsert.Click += (
                (sender, e) =>
                {
                    Edit.IntervalInsert.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 马大哈功能
            this.mEdit_PinYin.Click += (
                (sender, e) =>
                {
                    Edit.PinYin.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 大写/阿拉伯数字
            this.mEdit_Num2Chinese.Click += (
                (sender, e) =>
                {
                    Edit.Num2Chinese.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 批量修改时间
            this.mEdit_BatchDateTime.Click += new EventHandler(
                (sender, e) =>
                {
                    if (Utils.IsEmptyListView(this.listView))
                    {
                        return;
                    }

                    Edit.BatchDateTime.FrmMain frmMain = new Edit.BatchDateTime.FrmMain(this._dataTable);
                    // The dialog result is ignored and the list is not repainted afterwards.
                    frmMain.ShowDialog();
                }
            );


            // 设置选项(&S)
            this.mSetting_DragDrop.Click += (sender, args) =>
            {
                // The three settings dialogs are modal and receive no list data; the drag-drop one
                // comes from the FoldersRename settings namespace.
                new Settings.FoldersRename.FrmMain().ShowDialog();
            };
            this.mSetting_DoubleClick.Click += (sender, args) =>
            {
                new Settings.DoubleClick.FrmMain().ShowDialog();
            };
            this.mSetting_Repeated.Click += (sender, args) =>
            {
                new Settings.Repeated.FrmMain().ShowDialog();
            };


            // 帮助(&H)
            this.mHelp_HomePage.Click += (sender, args) =>
            {
                Common.Utils.OpenHomePage();
            };
            // The status-bar label, which springs to fill the free width, opens the same home page
            // as the Help menu item.
            this.toolStripStatusLabel1.Click += (sender, args) =>
            {
                Common.Utils.OpenHomePage();
            };
            this.mHelp_Register.Click += new System.EventHandler(
                (sender, e) =>
                {
                    // Passes the form and its rename type, which this class leaves at Folders.
                    Edit.Register.Main.Edit(this, this._renameType);
                });
            this.mHelp_Custom.Click += (sender, args) =>
            {
                Common.Utils.ShowCustomMessageBox();
            };
            this.mHelp_ChatGroup.Click += (sender, args) =>
            {
                Common.Utils.ShowChatGroupMessageBox();
            };
            this.mHelp_RightOrder.Click += (sender, args) =>
            {
                new Help.RightOrder.FrmMain().ShowDialog();
            };
        }

        // 初始化控件 工具按钮
        private void initializeToolButtonEvents()
        {
            // 批量替换
            this.btnReplace.Click += new System.EventHandler(
                (sender, e) =>
                {
                    // Toolbar edits share one shape: the ListView plus the table by ref, letting
                    // the routine refresh the list and swap the table if it builds a new one.
                    Edit.Replace.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 批量插入
            this.btnInsert.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Edit.Insert.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 文字删除
            this.btnCharacterDel.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Edit.CharacterDel.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 添加序号
            this.btnNum.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Edit.Num.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 序号排序
            this.btnNumSort.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Edit.NumSort.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 随机改名
            this.btnRandomRename.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Edit.RandomRename.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 乱序改名
            this.btnCrazyRandom.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Edit.CrazyRandom.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 前后缀
            this.btnPrefixSuffix.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Edit.PrefixSuffix.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 大小写
            this.btnCase.Click += new System.EventHandler(
                (sender, e) =>
                {
                    // The fully qualified name selects the Case.Folder editor; the
                    // Spirit.Edit.Case.File using directive has no effect on this call.
                    Edit.Case.Folder.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 简繁转换
            this.btnTraditional.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Edit.Traditional.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 清空列表
            this.btnClear.Click += new System.EventHandler(
                (sender, e) =>
                {
                    // Clear, restore and name check take the table without ref, so they change the
                    // current table in place; clear also gets the status label so it can update
                    // its text.
                    Functions.ClearItems(this.listView, this._dataTable, this.labelMsg);
                }
            );

            // 还原原名
            this.btnRestore.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Functions.RestoreOriginalNames(this.listView, this._dataTable);
                }
            );

            // 名称检查
            this.btnNamesCheck.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Functions.NoDuplicatedNamesCheck(this.listView, this._dataTable);
                }
            );

            // 执行改名
            this.btnExecute.Click += new System.EventHandler(
                (sender, e) =>
                {
                    // Execute takes the table by ref like the editors, so after renaming the form
                    // may hold a different table object.
                    Edit.Execute.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 生成BAT
            this.btnCreateBAT.Click += new System.EventHandler(
                (sender, e) =>
                {
                    // The BAT export receives the list and table without ref, so it cannot replace
                    // the form's table.
                    Edit.CreateBAT.Main.Save(this.listView, this._dataTable);
                }
            );

            // 导入名称
            this.btnImportNames_FromText.Click += new System.EventHandler(
                (sender, e) =>
                {
                    // Text and Excel imports take the table by ref; the same two routines are
                    // reused by the context menu's import sub-items.
                    Edit.ImportNames.FromText.Main.Import(this.listView, ref this._dataTable);
                }
            );
            this.btnImportNames_FromExcel.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Edit.ImportNames.FromExcel.Main.Import(this.listView, ref this._dataTable);
                }
            );

            // 表格改名
            this.btnTableRename_Export.Click += new System.EventHandler(
                (sender, e) =>
                {
                    // Export gets the current list and table; the Import below takes no arguments,
                    // so it works on its own and never receives this window's table.
                    Tool.TableRename.FileModel.Main.Export(this.listView, this._dataTable);
                }
            );
            this.btnTableRename_Import.Click += (sender, args) =>
            {
                Tool.TableRename.FileModel.Main.Import();
            };

            // 导出名称
            this.btnExportNames_FolderName.Click += new System.EventHandler(
                (sender, e) =>
                {
                    // Both export items share one routine and differ only in FolderNameType, name
                    // alone versus full path.
                    Edit.ExportNames.Main.Export(this.listView, this._dataTable, Edit.ExportNames.FolderNameType.FolderName);
                }
            );
            this.btnExportNames_FolderFullPath.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Edit.ExportNames.Main.Export(this.listView, this._dataTable, Edit.ExportNames.FolderNameType.FolderFullPath);
                }
            );

            // 工具（相似文件分组）
            mTool_FolderGroup.Click += (sender, args) =>
            {
                // This menu item is wired here with the toolbar buttons; it and the next three
                // tools open modal dialogs that receive nothing from this list.
                new Tool.FolderGroup.FrmMain().ShowDialog();
            };

            // 批量创建
            this.btnBatchCreate.Click += (sender, args) =>
            {
                new Tool.BatchCreate.FrmMain().ShowDialog();
            };

            // 乱序排序
            this.btnRandomSort.Click += (sender, args) =>
            {
                new Tool.RandomSort.FrmMain().ShowDialog();
            };

            // 文件改名
            this.btnTxtRename.Click += (sender, args) =>
            {
                new Tool.TxtRename.FrmMain().ShowDialog();
            };

            //  名称翻译
            this.btnBaiduTranslate.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Edit.Translate.Main.Edit(this.listView, ref this._dataTable);
                }
            );

            // 定制服务
            this.btnCustom.Click += (sender, args) =>
            {
                Common.Utils.ShowCustomMessageBox();
            };

            // 官方群聊
            this.btnChatGroup.Click += (sender, args) =>
            {
                Common.Utils.ShowChatGroupMessageBox();
            };

            // 软件注册
            this.btnRegister.Click += new System.EventHandler(
                (sender, e) =>
                {
                    // Same registration entry point as the Help menu item.
                    Edit.Register.Main.Edit(this, this._renameType);
                }
            );
        }

        // 右键菜单 事件
        private void initializeContextMenusEvents()
        {
            // 右键菜单
            this.cMenu.Opening += new System.ComponentModel.CancelEventHandler(
                (sender, e) =>
                {
                    // Entries acting on selected rows are enabled only when at least one row is
                    // selected; entries acting on the whole list need only a non-empty list. Both
                    // are recomputed every time the menu opens.
                    this.cMenu_Edit.Enabled = this.listView.SelectedIndices.Count != 0;
                    this.cMenu_OpenLocation.Enabled = this.listView.SelectedIndices.Count != 0;
                    this.cMenu_Delete.Enabled = this.listView.SelectedIndices.Count != 0;
                    this.cMenu_Remove.Enabled = this.listView.SelectedIndices.Count != 0;
                    this.cMenu_Clear.Enabled = this.listView.Items.Count != 0;
                    this.cMenu_Restore.Enabled = this.listView.Items.Count != 0;
                    this.cMenu_NamesCheck.Enabled = this.listView.Items.Count != 0;
                    this.cMenu_Execute.Enabled = this.listView.Items.Count != 0;
                    // Import and export need existing rows before they are enabled.
                    this.cMenu_ImportNames.Enabled = this.listView.Items.Count != 0;
                    this.cMenu_ExportNames.Enabled = this.listView.Items.Count != 0;
                }
            );

            // 手动改名
            this.cMenu_Edit.Click += new EventHandler(
                (sender, e) =>
                {
                    // Manual rename receives the ListView and the click's EventArgs, but not the
                    // table.
                    Edit.Manual.Main.Edit(this.listView, e);
                }
            );

            // 清空列表
            this.cMenu_ImportNames.DropDownItems.Add("文本(*.txt *.bat)", null, (sender, e) => { Edit.ImportNames.FromText.Main.Import(this.listView, ref this._dataTable); });
            // The designer gives the import item no children; both sub-items are added here at
            // runtime and call the same routines as the toolbar's import drop-down.
            this.cMenu_ImportNames.DropDownItems.Add("Excel(.xlsx .xls)", null, (sender, e) => { Edit.ImportNames.FromExcel.Main.Import(this.listView, ref this._dataTable); });
            this.cMenu_Clear.Click += new EventHandler(
                (sender, e) =>
                {
                    Functions.ClearItems(this.listView, this._dataTable, this.labelMsg);
                }
            );

            // 还原原名
            this.cMenu_Restore.Click += new System.EventHandler(
                (sender, e) =>
                {
                    Functions.RestoreOriginalNames(this.listView, this._dataTable);
                }
            );

            // 名称检查
            this.cMenu_NamesCheck.Click += (sender, e) =>
            {
                Functions.NoDuplicatedNamesCheck(this.listView, this._dataTable);
            };

            // 执行改名
            this.cMenu_Execute.Click += (sender, e) =>
            {
                Edit.Execute.Main.Edit(this.listView, ref this._dataTable);
            };

            // 导出名称
            this.cMenu_ExportNames_FolderName.Click += (
                (sender, e) =>
                {
                    Edit.ExportNames.Main.Export(this.listView, this._dataTable, Edit.ExportNames.FolderNameType.FolderName);
                }
            );
            this.cMenu_ExportNames_FolderFullPath.Click += (
                (sender, e) =>
                {
                    Edit.ExportNames.Main.Export(this.listView, this._dataTable, Edit.ExportNames.FolderNameType.FolderFullPath);
                }
            );

            // 移除
            this.cMenu_Remove.Click += (sender, e) =>
            {
                // Remove and Delete both receive the status label; what each does to the rows and
                // folders is decided in Functions, not here.
                Functions.RemoveItems(this.listView, this._dataTable, this.labelMsg);
            };

            // 删除
            this.cMenu_Delete.Click += (sender, e) =>
            {
                Functions.DeleteItems(this.listView, this._dataTable, this.labelMsg);
            };

            // 打开所在位置
            this.cMenu_OpenLocation.Click += new EventHandler(
                (sender, e) =>
                {
                    Functions.OpenLocation(this.listView);
                }
            );
        }


        // 初始化 DataTable
        private void initDataTable()
        {
            // Rebuilding discards any existing rows, so a caller that needs them, like the list
            // import above, must copy them first.
            this._dataTable = new System.Data.DataTable();
            // new_name_key holds the trimmed, lower-cased path that addToListView uses to reject
            // duplicates, e.g. "D:\Photos " and "d:\photos" share the key "d:\photos".
            this._dataTable.Columns.Add(ListColumnsDefine.new_name_key, typeof(string));
            this._dataTable.Columns.Add(ListColumnsDefine.original_path_ex, typeof(string));
            this._dataTable.Columns.Add(ListColumnsDefine.original_name, typeof(string));
            this._dataTable.Columns.Add(ListColumnsDefine.new_name, typeof(string));
            this._dataTable.Columns.Add(ListColumnsDefine.message, typeof(string));
            // dirDepth and sort are the only int columns; every other column is a string, which
            // buildListViewItem relies on when it casts values.
            this._dataTable.Columns.Add(ListColumnsDefine.dirDepth, typeof(int));
            // addToListView does not set sort, so rows added by hand hold DBNull here.
            this._dataTable.Columns.Add(ListColumnsDefine.sort, typeof(int));
        }

        // 初始化 ListView
        private void initListView()
        {
            this.listView.Tag = ListViewRenameType.Folders;
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            // Details view is needed for the column headers below to be shown.
            this.listView.View = View.Details;

            // 添加数据列
            this.listView.Columns.Clear();
            // The three columns must stay in the same order as the text and sub-items built in
            // buildListViewItem: original name, new name, message; each starts 300 px wide.
            this.listView.Columns.Add(new ColumnHeader()
            {
                Name = ListColumnsDefine.original_name,
                Text = "原名",
                Width = 300,
            });
            this.listView.Columns.Add(new ColumnHeader()
            {
                Name = ListColumnsDefine.new_name,
                Text = "改名",
                Width = 300,
            });
            this.listView.Columns.Add(new ColumnHeader()
            {
                Name = ListColumnsDefine.message,
                Text = "备注",
                Width = 300,
            });

            // In virtual mode the ListView keeps no items of its own; it asks RetrieveVirtualItem
            // for row N whenever it draws it and shows only VirtualListSize rows.
            this.listView.VirtualMode = true;

            this.listView.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(this.listView_RetrieveVirtualItem);

            this.listView.ColumnClick += new ColumnClickEventHandler(
                (sender, e) =>
                {
                    // The sort routine gets the table by ref, so a header click may leave a new,
                    // reordered table in _dataTable.
                    Functions.ColumnClick(this.listView, e, ref this._dataTable);
                });

            // 双击事件
            this.listView.MouseDoubleClick += new MouseEventHandler(
                (sender, e) =>
                {
                    // Double-click receives only the ListView and the mouse arguments, not the
                    // table.
                    Edit.DoubleClicked.Main.Edit(this.listView, e);
                });

            // 检测拖动和拖放的功能
            this.listView.AllowDrop = true;
            // 拖动过程中 进入父窗口
            this.listView.DragEnter += (sender, e) =>
            {
                ListViewDragDrop.ListView_DragEnter(e);
            };
            // 响应放置操作
            this.listView.DragDrop += new DragEventHandler(
                (sender, e) =>
                {
                    // The drop handler gets the form, the drag data, the table and a callback to
                    // addToListView, so dropped folders go through the same duplicate and
                    // hidden-folder checks as the add buttons.
                    ListViewDragDrop.ListView_DragDrop(
                        this,
                        e,
                        this._dataTable,
                        new ListViewDrapDropCompleted(addToListView)
                    );
                });
        }



        // 重写 绘制
        private void listView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // Guards against a missing table; otherwise e.ItemIndex runs from 0 to
            // VirtualListSize-1, so that size must never exceed Rows.Count or the row indexer
            // throws.
            if (this._dataTable != null)
            {
                // A fresh ListViewItem is built on every request, so an edit to a row shows at the
                // next repaint with no cached items to update.
                e.Item = this.buildListViewItem(this._dataTable.Rows[e.ItemIndex]);
            }
        }

        // 建立 ListViewItem
        private ListViewItem buildListViewItem(DataRow dataRow)
        {
            // The direct string casts need original_name, new_name and message to hold strings; a
            // DBNull in any of them throws InvalidCastException while drawing, and addToListView
            // fills all three for new rows.
            ListViewItem item = new ListViewItem((string)dataRow[ListColumnsDefine.original_name]);
            // Must be false, or the sub-item colour set below is ignored and the row's style is
            // used for every cell.
            item.UseItemStyleForSubItems = false;
            item.SubItems.Add((string)dataRow[ListColumnsDefine.new_name]);

            string message = (string)dataRow[ListColumnsDefine.message];
            item.SubItems.Add(message);
            // Index 2 is the message sub-item (0 is the item text, 1 the new name); a message
            // equal to DataTableDefine.OK_Message draws blue and any other text red.
            item.SubItems[2].ForeColor = message == DataTableDefine.OK_Message ? Color.Blue : Color.Red;

            // Keeping the DataRow in Tag lets code that receives a ListViewItem reach the row it
            // came from.
            item.Tag = dataRow;
            // Index 0 is the only image in imageList1, the closed-folder icon set up in the
            // designer, so every row shows the same icon.
            item.ImageIndex = 0;

            return item;
        }

        /// <summary>
        /// Only matches when the whole string starts and ends with "%" and has at least one
        /// character between them; the group holds the inner value, so "%DesktopDirectory%"
        /// becomes the desktop folder and any other "%name%" stays as it is. Null or empty input
        /// returns "" before the regex runs.
        /// </summary>
        public static string Replace(string oldStr)
        {
            if (string.IsNullOrEmpty(oldStr))
            {
                return "";
            }

            // The pattern is anchored at both ends, so there is at most one match and nothing is
            // replaced when text surrounds the percent signs; (.+) is greedy, so "%a%b%" matches
            // with the group "a%b".
            string newStr
                = Regex.Replace(oldStr, "^%(.+)%$", (Match match) =>
                {
                    if (match.Groups[1].Value == "DesktopDirectory")
                    {
                        // This one name is the only one expanded, to the current user's desktop
                        // directory path.
                        return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    }
                    else
                    {
                        // match.Value is the whole matched text including its percent signs, so
                        // "%Temp%" comes back as "%Temp%".
                        return match.Value;
                    }
                });
            return newStr;
        }

        // 添加到列表中
        private void addToListView(string[] pathArr)
        {
            // 添加文件夹
            List<string> stringList = new List<string>();
            // Seeds the duplicate check with the key of every row already in the table; the list
            // is searched linearly, so each new path costs one scan of all keys.
            foreach (DataRow row in this._dataTable.Rows)
            {
                stringList.Add((string)row[ListColumnsDefine.new_name_key]);
            }

            foreach (string dirPath in pathArr)
            {
                // Blank or whitespace-only paths are skipped before any file-system call.
                if (dirPath.Trim() == "")
                {
                    continue;
                }
                // Keys are compared trimmed and lower-cased, so a path already present in any
                // casing, or repeated within the same batch, is dropped.
                if (stringList.Contains(dirPath.Trim().ToLower()))
                {
                    continue;
                }

                // 跳过隐藏文件
                DirectoryInfo directoryInfo = new DirectoryInfo(dirPath);
                // Masks out every attribute but Hidden; the comparison holds only when the folder
                // carries the Hidden flag, so hidden folders never enter the list.
                FileAttributes fileAttributes = directoryInfo.Attributes & FileAttributes.Hidden;
                if (fileAttributes == (FileAttributes.Hidden))
                {
                    continue;
                }

                // Path.GetFileName yields the last path segment, e.g. "D:\Photos\2020" gives
                // "2020"; original and new name start out equal, so a row shows no change until an
                // editor alters new_name.
                string dirName = Path.GetFileName(dirPath);
                DataRow dataRow = this._dataTable.NewRow();
                // The same trimmed path is stored as given for the original path and lower-cased
                // for the key.
                dataRow[ListColumnsDefine.new_name_key] = dirPath.Trim().ToLower();
                dataRow[ListColumnsDefine.original_path_ex] = dirPath.Trim();
                dataRow[ListColumnsDefine.original_name] = dirName;
                dataRow[ListColumnsDefine.new_name] = dirName;
                dataRow[ListColumnsDefine.message] = "";
                // Depth is taken from Utils.GetPathDepth on the path as passed in.
                dataRow[ListColumnsDefine.dirDepth] = Utils.GetPathDepth(dirPath);
                this._dataTable.Rows.Add(dataRow);
                // The key is recorded at once, so a second copy later in pathArr is caught.
                stringList.Add(dirPath.Trim().ToLower());
            }

            // Resyncing the virtual size after the loop is what makes the new rows visible;
            // Invalidate then repaints the rows already shown.
            this.listView.VirtualListSize = this._dataTable.Rows.Count;
            this.listView.Invalidate();
            // The count is the table's total, not the number just added: with 3 rows present and 2
            // new folders the label shows 5.
            this.labelMsg.Text = (this._dataTable.Rows.Count).ToString() + " 个文件未执行";
        }

        // 添加目录
        private void btnAddSelectedDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // The picker cannot create folders; cancelling returns before the wait cursor is set.
            folderBrowserDialog.ShowNewFolderButton = false;
            folderBrowserDialog.Description = "目录添加";
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The chosen folder itself is the only path added.
                this.addToListView(new string[] { folderBrowserDialog.SelectedPath });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "添加提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Runs on every exit from the try, so the cursor is restored after an error as
                // well.
                this.Cursor = Cursors.Default;
            }
        }

        // 添加子目录
        private void btnAddTopSubDirectories_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = false;
            folderBrowserDialog.Description = "子目录添加";
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // TopDirectoryOnly lists only the immediate children, and the chosen folder itself
                // is not added.
                string[] directories = Directory.GetDirectories(folderBrowserDialog.SelectedPath, "*", SearchOption.TopDirectoryOnly);
                if (directories.Length == 0)
                {
                    MessageBox.Show("子目录为空！", "添加提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // This return still passes through finally, so the wait cursor is reset.
                    return;
                }
                this.addToListView(directories);
            }
            catch (Exception ex)
            {
                // A failure during the scan, such as a folder that cannot be read, is reported
                // here before anything is added.
                MessageBox.Show(ex.Message, "添加提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        // 全部子目录
        private void btnAddAllSubDirectories_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = false;
            folderBrowserDialog.Description = "全部子目录添加";
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // AllDirectories walks every nested level, so one unreadable folder anywhere below
                // makes GetDirectories throw and nothing from the scan is added.
                string[] directories = Directory.GetDirectories(folderBrowserDialog.SelectedPath, "*", SearchOption.AllDirectories);
                if (directories.Length == 0)
                {
                    MessageBox.Show("子目录为空！", "添加提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                this.addToListView(directories);
            }
            catch (Exception ex)
            {
                // Same handling as the other add buttons, apart from the Hand icon.
                MessageBox.Show(ex.Message, "添加提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
