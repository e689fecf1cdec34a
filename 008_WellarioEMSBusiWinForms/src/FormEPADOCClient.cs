/*
 * Browses and manages a remote document store under rootPath through static UpLoadUtil calls.
 * RefreshList combines rootPath with the relative currentPath into currentRemotePath and fills the
 * list view with one row per entry, whose Tag is true for directories. Every other operation
 * addresses the server through RemotePathOf, which builds on currentRemotePath. Uploads and pastes
 * check each name against the current listing and resolve clashes through ResolveTargetName and
 * the FormEPADOCOption dialog. An overwrite-all or skip-all choice is kept in actionOptions for
 * the rest of that run. Messages go to the log box and status bar via Log, and most operations end
 * with RefreshList so the view follows the server.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

using Wellario.EMS.Models;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Base;

using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms.BSCmn;

namespace Wellario.EMS.BusiWinForms
{
    public partial class FormEPADOCClient : Wellario.Common.WinForms4DXperience.DXFrm
    {
        private Guid currentId;
        /// <summary>
        /// Server path of the shown directory, with no leading or trailing slash and empty at the
        /// very top; rebuilt by RefreshList and used as the base by RemotePathOf.
        /// </summary>
        private string currentRemotePath;
        /// <summary>
        /// Fixed prefix set by the constructor; RefreshList always prepends it, so every listed
        /// path lies under it.
        /// </summary>
        private string rootPath;
        /// <summary>
        /// Directory relative to rootPath, kept without surrounding slashes; empty means rootPath
        /// itself.
        /// </summary>
        private string currentPath;
        private ArrayList uploadFiles;
        private ArrayList downloadFiles;
        public string mXuniRemotepath;
        public string mfilenames;
        private string localPath;
        public long mfilelength;
        private string transferFileName;
        public string msudu;
        /// <summary>
        /// File names captured by CopySelected, with sourcePath holding their directory; both
        /// survive navigation until the next copy.
        /// </summary>
        private ArrayList selectedItems;
        private string sourcePath;
        private string targetPath;
        private int fileIndex;
        private int fileCount;
        /// <summary>
        /// Set by the stop menu item; the upload, download and paste loops test it before each
        /// file, and each of those runs clears it at its start.
        /// </summary>
        private bool stopRequested;
        private ArrayList pendingItems;
        private double totalBytes;
        private double transferredBytes;
        private bool isTransferring;
        /// <summary>
        /// Conflict choice taken from FormEPADOCOption, indexed as that dialog documents. Null
        /// makes the next conflict open the dialog.
        /// </summary>
        private bool[] actionOptions;
        private int tickCount;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barItemProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private System.Windows.Forms.ImageList imageListToolbar;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private System.Windows.Forms.ToolStripMenuItem menuItem8;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem menuItem9;
        private System.Windows.Forms.ToolStripMenuItem menuItem10;
        private System.Windows.Forms.ToolStripMenuItem menuItem11;
        private System.Windows.Forms.ToolStripMenuItem menuItem12;
        private System.Windows.Forms.ToolStripMenuItem menuItem13;
        private System.Windows.Forms.ToolStripMenuItem menuItem14;
        private System.Windows.Forms.ToolStripMenuItem menuItem15;
        private System.Windows.Forms.ToolStripMenuItem menuItem16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolTip toolTip1;
        public DevExpress.XtraBars.BarStaticItem barItemLeftTime;
        private System.Windows.Forms.ListView listViewFiles;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private Wellario.Common.WinForms4DXperience.DXDolingList messageList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ToolStripMenuItem menuItem17;
        private System.Windows.Forms.ToolStripMenuItem menuItem18;
        private System.Windows.Forms.ToolStripMenuItem menuItem19;
        private System.Windows.Forms.ToolStripMenuItem menuItem20;
        private System.Windows.Forms.ToolStripMenuItem menuItem21;
        private System.Windows.Forms.ToolStripMenuItem menuItem22;
        private System.Windows.Forms.ImageList imageListFiles;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem menuItem23;
        private System.Windows.Forms.ToolStripMenuItem menuItem24;
        private System.Windows.Forms.Timer timer3;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPage;
        private System.Windows.Forms.TextBox textBoxPath;
        private Wellario.Common.WinForms4DXperience.DXButton dxButton1;
        private Wellario.Common.WinForms4DXperience.DXButton dxButton2;

        private void OnCancelUploadClick(Object sender, ItemClickEventArgs e)
        {
            // Static flag tested by the upload loop before each file; UploadFiles clears it when a
            // run starts, so a click made before uploading does not carry over.
            UpLoadUtil.CancelUploading = true;
        }

        private void OnBarItemClick(Object sender, ItemClickEventArgs e)
        {
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        private void OnTransferProgress(object sender, Wellario.Common.Net.ProgressEventArgs e)
        {
            // Keeps only the latest byte count reported by a transfer progress event.
            mfilelength = e.BytesTransferred;
        }

        #region 菜单1

        private void OnMenu1DownloadClick(Object sender, EventArgs e)
        {
            DownloadSelected();
        }

        private void OnUploadItemClick(object sender, ItemClickEventArgs e)
        {
            UploadFiles();
        }
        private void OnMenu1CreateDirectoryClick(object sender, EventArgs e)
        {
            CreateDirectory();
        }

        private void OnMenu1RenameClick(object sender, EventArgs e)
        {
            RenameSelected();
        }

        private void OnMenu1DeleteClick(object sender, EventArgs e)
        {
            DeleteSelected();
        }

        #endregion

        #region 菜单2

        private void OnMenu2RenameClick(Object sender, EventArgs e)
        {
            RenameSelected();
        }

        private void OnMenu2DeleteClick(object sender, EventArgs e)
        {
            DeleteSelected();
        }
        private void OnMenu2DownloadClick(object sender, EventArgs e)
        {
            DownloadSelected();
        }

        private void OnMenu2CopyClick(object sender, EventArgs e)
        {
            CopySelected();
        }
        private void OnMenu2PasteClick(object sender, EventArgs e)
        {
            PasteItems();
        }

        #endregion

        private void OnListEvent(object sender, EventArgs e)
        {
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            FormEPADOCHelp helpForm = new FormEPADOCHelp();
            helpForm.ShowDialog();
        }

        private void OnPathKeyPress(Object sender, KeyPressEventArgs e)
        {
            // Enter in the path box navigates, and marking the key handled stops the text box from
            // processing it further.
            if (e.KeyChar == '\r')
            {
                NavigateToPath();
                e.Handled = true;
            }
        }

        private void OnClearMessagesClick(Object sender, EventArgs e)
        {
            messageList.ClearItems();
            textBoxLog.Clear();
        }

        private void OnStopClick(object sender, EventArgs e)
        {
            stopRequested = true;
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            // Clearing both paths makes RefreshList show rootPath itself and disable the up
            // button; the log is cleared before the new listing is written to it.
            dxButton2.Enabled = false;
            currentPath = string.Empty;
            currentRemotePath = string.Empty;
            OnClearMessagesClick(null, null);
            RefreshList();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barItemProgress = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barItemLeftTime = new DevExpress.XtraBars.BarStaticItem();
            this.imageListToolbar = new System.Windows.Forms.ImageList(this.components);
            this.imageListFiles = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage = new DevExpress.XtraTab.XtraTabPage();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.dxButton1 = new Wellario.Common.WinForms4DXperience.DXButton();
            this.dxButton2 = new Wellario.Common.WinForms4DXperience.DXButton();
            this.listViewFiles = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.messageList = new Wellario.Common.WinForms4DXperience.DXDolingList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.SuspendLayout();
            // 
            // barManager、barStatus
            // 
            this.barManager.Bars.Add(this.barStatus);
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barItemProgress,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barStaticItem4,
            this.barStaticItem5,
            this.barItemLeftTime});
            this.barManager.StatusBar = this.barStatus;
            this.barStatus.BarName = "barStatus";
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.ItemLinks.Add(this.barButtonItem1);
            this.barStatus.ItemLinks.Add(this.barButtonItem2);
            this.barStatus.ItemLinks.Add(this.barItemProgress);
            this.barStatus.ItemLinks.Add(this.barStaticItem1);
            this.barStatus.Text = "状态";
            this.barButtonItem1.Caption = "上传";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnUploadItemClick);
            this.barButtonItem2.Caption = "取消上传";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCancelUploadClick);
            this.barItemProgress.Edit = this.repositoryItemProgressBar;
            this.barStaticItem1.Caption = "就绪";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Horizontal = false;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.tabControl);
            this.splitContainer.Panel2.Controls.Add(this.textBoxLog);
            this.splitContainer.SplitterPosition = 380;
            // 
            // tabControl、tabPage
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.TabPages.Add(this.tabPage);
            this.tabPage.ContextMenuStrip = this.contextMenuStrip1;
            this.tabPage.Controls.Add(this.listViewFiles);
            this.tabPage.Controls.Add(this.textBoxPath);
            this.tabPage.Controls.Add(this.dxButton1);
            this.tabPage.Controls.Add(this.dxButton2);
            this.tabPage.Name = "tabPage";
            this.tabPage.Text = "文档";
            // 
            // textBoxPath、dxButton1、dxButton2
            // 
            this.textBoxPath.Location = new System.Drawing.Point(4, 6);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(480, 20);
            this.textBoxPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnPathKeyPress);
            this.dxButton1.Location = new System.Drawing.Point(490, 4);
            this.dxButton1.Name = "dxButton1";
            this.dxButton1.Size = new System.Drawing.Size(70, 24);
            this.dxButton1.Text = "根目录";
            this.dxButton1.Click += new System.EventHandler(this.OnRefreshClick);
            this.dxButton2.Location = new System.Drawing.Point(566, 4);
            this.dxButton2.Name = "dxButton2";
            this.dxButton2.Size = new System.Drawing.Size(70, 24);
            this.dxButton2.Text = "上一级";
            this.dxButton2.Click += new System.EventHandler(this.OnUpClick);
            // 
            // listViewFiles
            // 
            this.listViewFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewFiles.ContextMenuStrip = this.contextMenuStrip2;
            this.listViewFiles.FullRowSelect = true;
            this.listViewFiles.Location = new System.Drawing.Point(4, 32);
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.Size = new System.Drawing.Size(680, 320);
            this.listViewFiles.SmallImageList = this.imageListFiles;
            this.listViewFiles.View = System.Windows.Forms.View.Details;
            this.listViewFiles.ItemActivate += new System.EventHandler(this.OnListEvent);
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width = 300;
            this.columnHeader2.Text = "类型";
            this.columnHeader2.Width = 80;
            this.columnHeader3.Text = "位置";
            this.columnHeader3.Width = 260;
            // 
            // textBoxLog
            // 
            this.textBoxLog.ContextMenuStrip = this.contextMenuStrip3;
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageList.Name = "messageList";
            // 
            // contextMenuStrip1（菜单1）
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4,
            this.toolStripSeparator1,
            this.menuItem5});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.menuItem1.Text = "下载";
            this.menuItem1.Click += new System.EventHandler(this.OnMenu1DownloadClick);
            this.menuItem2.Text = "新建目录";
            this.menuItem2.Click += new System.EventHandler(this.OnMenu1CreateDirectoryClick);
            this.menuItem3.Text = "重命名";
            this.menuItem3.Click += new System.EventHandler(this.OnMenu1RenameClick);
            this.menuItem4.Text = "删除";
            this.menuItem4.Click += new System.EventHandler(this.OnMenu1DeleteClick);
            this.menuItem5.Text = "帮助";
            this.menuItem5.Click += new System.EventHandler(this.OnHelpClick);
            // 
            // contextMenuStrip2（菜单2）
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem11,
            this.toolStripSeparator2,
            this.menuItem12,
            this.menuItem13,
            this.toolStripSeparator3,
            this.menuItem9,
            this.menuItem10});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.menuItem9.Text = "重命名";
            this.menuItem9.Click += new System.EventHandler(this.OnMenu2RenameClick);
            this.menuItem10.Text = "删除";
            this.menuItem10.Click += new System.EventHandler(this.OnMenu2DeleteClick);
            this.menuItem11.Text = "下载";
            this.menuItem11.Click += new System.EventHandler(this.OnMenu2DownloadClick);
            this.menuItem12.Text = "复制";
            this.menuItem12.Click += new System.EventHandler(this.OnMenu2CopyClick);
            this.menuItem13.Text = "粘贴";
            this.menuItem13.Click += new System.EventHandler(this.OnMenu2PasteClick);
            // 
            // contextMenuStrip3（消息）
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem23,
            this.menuItem24});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.menuItem23.Text = "清空消息";
            this.menuItem23.Click += new System.EventHandler(this.OnClearMessagesClick);
            this.menuItem24.Text = "停止传输";
            this.menuItem24.Click += new System.EventHandler(this.OnStopClick);
            // 
            // FormEPADOCClient
            // 
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormEPADOCClient";
            this.Text = "文档库";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 从菜单打开：文档库的根目录
        /// </summary>
        public FormEPADOCClient() : this(string.Empty)
        {
        }

        /// <summary>
        /// 打开文档库：rootPath为附件根路径（信息或单据的EPAFileRootPath）
        /// </summary>
        public FormEPADOCClient(string rootPath)
        {
            InitializeComponent();
            // A null root becomes empty so the Trim calls in RefreshList never see null; browsing
            // starts at the root.
            this.rootPath = rootPath ?? string.Empty;
            this.currentPath = string.Empty;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first listing loads once the form loads, after InitializeComponent has built the
            // list view and path box.
            RefreshList();
        }

        private void Log(string message)
        {
            // Each message gets an HH:mm:ss prefix in the log, while the status bar caption shows
            // only the latest message.
            textBoxLog.AppendText(DateTime.Now.ToString("HH:mm:ss") + "  " + message + Environment.NewLine);
            barStaticItem1.Caption = message;
        }

        private string RemotePathOf(string name)
        {
            // For example, "docs/a" and "x.txt" give "docs/a/x.txt"; at the top level the bare
            // name is returned, so no leading slash appears.
            return currentRemotePath.Length == 0 ? name : currentRemotePath + "/" + name;
        }

        /// <summary>列出当前目录</summary>
        private void RefreshList()
        {
            // Trimming each part and the joined result removes stray slashes: rootPath "/docs/"
            // with currentPath "a/b" gives "docs/a/b", and two empty parts give "" instead of "/".
            currentRemotePath = (rootPath.Trim('/') + "/" + currentPath.Trim('/')).Trim('/');
            textBoxPath.Text = currentPath;
            listViewFiles.Items.Clear();
            try
            {
                // Each entry pairs a name with a flag that is true for a directory; the flag is
                // stored in Tag, where download, copy and delete read it.
                foreach (System.Collections.Generic.KeyValuePair<string, bool> vEntry in UpLoadUtil.List(currentRemotePath))
                {
                    ListViewItem vItem = new ListViewItem(vEntry.Key);
                    vItem.SubItems.Add(vEntry.Value ? "目录" : "文件");
                    vItem.SubItems.Add("/" + currentRemotePath);
                    vItem.Tag = vEntry.Value;
                    listViewFiles.Items.Add(vItem);
                }
                Log("已打开 /" + currentRemotePath);
            }
            catch (System.Net.WebException ex)
            {
                // Only WebException is caught and logged, leaving the list empty; any other
                // exception propagates to the caller.
                Log(ex.Message);
            }
            // Going up is allowed only below rootPath, that is while currentPath is not empty.
            dxButton2.Enabled = currentPath.Length > 0;
        }

        /// <summary>进入路径框中输入的目录</summary>
        private void NavigateToPath()
        {
            // " /a/b/ " becomes "a/b"; because RefreshList always prefixes rootPath, the typed
            // path is read relative to it.
            currentPath = textBoxPath.Text.Trim().Trim('/');
            RefreshList();
        }

        private void OnUpClick(object sender, EventArgs e)
        {
            // Drops the last segment: "a/b/c" becomes "a/b", and "a" becomes empty; NavigateToPath
            // then reads the box back and lists it.
            int vIndex = currentPath.LastIndexOf('/');
            textBoxPath.Text = vIndex < 0 ? string.Empty : currentPath.Substring(0, vIndex);
            NavigateToPath();
        }

        /// <summary>
        /// 目标已有同名文件时询问如何处理；返回要写入的名称，为null时跳过，抛出OperationCanceledException时取消
        /// </summary>
        private string ResolveTargetName(string name, string source)
        {
            // A conflict is an item in the current list view with exactly the same text; any other
            // name is used as is without asking.
            if (FindItem(name) == null) return name;
            // The dialog appears when no choice is stored yet or when the stored one applied to
            // one file only; overwrite-all (2) and skip-all (3) are reused without asking.
            if (actionOptions == null || !(actionOptions[2] || actionOptions[3]))
            {
                using (FormEPADOCOption vOption = new FormEPADOCOption())
                {
                    vOption.SetFiles(source, "/" + RemotePathOf(name));
                    // Any result other than OK aborts the whole run through
                    // OperationCanceledException, which UploadFiles and PasteItems catch and log.
                    if (vOption.ShowDialog(this) != DialogResult.OK) throw new OperationCanceledException();
                    actionOptions = vOption.ActionBool;
                }
            }
            // Cancel (6) is tested first; skip (1) and skip-all (3) return null, so the caller
            // moves on to the next file.
            if (actionOptions[6]) throw new OperationCanceledException();
            if (actionOptions[1] || actionOptions[3]) return null;
            // Inserts a timestamp before the extension: "report.pdf" becomes
            // "report_yyyyMMddHHmmss.pdf", filled with the current time. Overwrite, overwrite-all
            // and resume (0, 2, 5) fall through and keep the name.
            if (actionOptions[4])
                return System.IO.Path.GetFileNameWithoutExtension(name) + DateTime.Now.ToString("_yyyyMMddHHmmss") + System.IO.Path.GetExtension(name);
            return name;
        }

        private ListViewItem FindItem(string name)
        {
            // Case-sensitive match on the item text; returns the first match, or null when there
            // is none.
            foreach (ListViewItem vItem in listViewFiles.Items)
                if (vItem.Text == name) return vItem;
            return null;
        }

        /// <summary>上传本地文件到当前目录</summary>
        private void UploadFiles()
        {
            using (OpenFileDialog vDialog = new OpenFileDialog())
            {
                vDialog.Multiselect = true;
                if (vDialog.ShowDialog(this) != DialogResult.OK) return;
                uploadFiles = new ArrayList(vDialog.FileNames);
            }
            // Per-run state is reset here: both stop flags are cleared, no conflict choice is
            // stored, and the transfer is marked active until the finally block.
            UpLoadUtil.CancelUploading = false;
            stopRequested = false;
            actionOptions = null;
            isTransferring = true;
            fileCount = uploadFiles.Count;
            try
            {
                // The loop leaves before the next file once either the cancel flag or the stop
                // flag is set.
                for (fileIndex = 0; fileIndex < fileCount && !UpLoadUtil.CancelUploading && !stopRequested; fileIndex++)
                {
                    string vLocal = (string)uploadFiles[fileIndex];
                    // Names are checked only against the listing taken before the run, because
                    // RefreshList is called after the loop.
                    transferFileName = ResolveTargetName(System.IO.Path.GetFileName(vLocal), vLocal);
                    if (transferFileName == null) continue;
                    UpLoadUtil.Upload(vLocal, RemotePathOf(transferFileName));
                    Log("已上传 " + transferFileName);
                }
            }
            catch (OperationCanceledException)
            {
                // Reached when the conflict dialog is cancelled or its cancel action is chosen;
                // files uploaded before that stay on the server.
                Log("已取消上传");
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
            finally
            {
                isTransferring = false;
            }
            // The listing is refreshed after every run, whether it completed, was cancelled or
            // failed.
            RefreshList();
        }

        /// <summary>下载选中的文件到本地目录</summary>
        private void DownloadSelected()
        {
            using (FolderBrowserDialog vDialog = new FolderBrowserDialog())
            {
                if (vDialog.ShowDialog(this) != DialogResult.OK) return;
                // Cancelling the folder dialog ends the method before the selection is read.
                localPath = vDialog.SelectedPath;
            }
            downloadFiles = new ArrayList();
            foreach (ListViewItem vItem in listViewFiles.SelectedItems)
                if (!(bool)vItem.Tag) downloadFiles.Add(vItem.Text);
            stopRequested = false;
            try
            {
                foreach (string vName in downloadFiles)
                {
                    if (stopRequested) break;
                    // Each file is saved under its own name in the chosen folder, with no conflict
                    // prompt; the first exception stops the remaining downloads.
                    UpLoadUtil.Download(RemotePathOf(vName), System.IO.Path.Combine(localPath, vName));
                    Log("已下载 " + vName);
                }
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
        }

        /// <summary>在当前目录下新建目录</summary>
        private void CreateDirectory()
        {
            string vName;
            using (FormEPADOCCreatDir vDialog = new FormEPADOCCreatDir())
            {
                vDialog.ShowDialog(this);
                // DirName stays null unless OK was clicked, and the empty check below treats that
                // as cancel.
                vName = vDialog.DirName;
            }
            if (string.IsNullOrEmpty(vName)) return;
            try
            {
                // Created under the current directory; the list is refreshed afterwards even if
                // the call failed.
                UpLoadUtil.MakeDirectory(RemotePathOf(vName));
                Log("已新建目录 " + vName);
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
            RefreshList();
        }

        /// <summary>重命名选中的文件或目录</summary>
        private void RenameSelected()
        {
            // Works only with exactly one selected item; no selection or several do nothing.
            if (listViewFiles.SelectedItems.Count != 1) return;
            string vOldName = listViewFiles.SelectedItems[0].Text;
            string vNewName;
            using (FormEPADOCRename vDialog = new FormEPADOCRename())
            {
                vDialog.NewName = vOldName;
                vDialog.ShowDialog(this);
                // The name is taken only after an OK result, because after a cancel NewName still
                // holds the prefilled old name.
                vNewName = vDialog.DialogResult == DialogResult.OK ? vDialog.NewName : null;
            }
            // An empty or unchanged name skips the server call.
            if (string.IsNullOrEmpty(vNewName) || vNewName == vOldName) return;
            try
            {
                // The old entry is passed as a full remote path, the new name as a bare name.
                UpLoadUtil.Rename(RemotePathOf(vOldName), vNewName);
                Log("已将 " + vOldName + " 重命名为 " + vNewName);
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
            RefreshList();
        }

        /// <summary>删除选中的文件或目录</summary>
        private void DeleteSelected()
        {
            if (listViewFiles.SelectedItems.Count == 0) return;
            // One confirmation, showing the count, covers the whole selection.
            if (MessageBox.Show(this, "确定删除选中的 " + listViewFiles.SelectedItems.Count + " 项吗？", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            try
            {
                foreach (ListViewItem vItem in listViewFiles.SelectedItems)
                {
                    // Tag tells Delete whether the entry is a directory; the first failure stops
                    // the loop, and later items are not deleted.
                    UpLoadUtil.Delete(RemotePathOf(vItem.Text), (bool)vItem.Tag);
                    Log("已删除 " + vItem.Text);
                }
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
            RefreshList();
        }

        /// <summary>复制选中的文件（粘贴时写入）</summary>
        private void CopySelected()
        {
            // Replaces any earlier copy; directories are skipped, so only files can be pasted.
            selectedItems = new ArrayList();
            foreach (ListViewItem vItem in listViewFiles.SelectedItems)
                if (!(bool)vItem.Tag) selectedItems.Add(vItem.Text);
            // The source directory is fixed at copy time, so the paste still works after
            // navigating elsewhere.
            sourcePath = currentRemotePath;
            Log("已复制 " + selectedItems.Count + " 个文件");
        }

        /// <summary>把复制的文件粘贴到当前目录</summary>
        private void PasteItems()
        {
            if (selectedItems == null || selectedItems.Count == 0) return;
            targetPath = currentRemotePath;
            // Iterates over its own copy of the names and clears the stored conflict choice, so
            // each paste asks again.
            pendingItems = new ArrayList(selectedItems);
            actionOptions = null;
            stopRequested = false;
            try
            {
                foreach (string vName in pendingItems)
                {
                    if (stopRequested) break;
                    // sourcePath "docs" with "x.txt" gives "docs/x.txt"; at the top level the bare
                    // name is used.
                    string vSource = sourcePath.Length == 0 ? vName : sourcePath + "/" + vName;
                    string vTarget = ResolveTargetName(vName, "/" + vSource);
                    // Skipped files give null. Pasting into the same directory under the same name
                    // would read and write one file, so that case is skipped too; a timestamped
                    // rename there makes a real copy.
                    if (vTarget == null || (targetPath == sourcePath && vTarget == vName)) continue;
                    // A remote-to-remote copy goes through a local temporary file: the file is
                    // downloaded first, then uploaded under the target name.
                    string vTemp = System.IO.Path.GetTempFileName();
                    try
                    {
                        UpLoadUtil.Download(vSource, vTemp);
                        UpLoadUtil.Upload(vTemp, RemotePathOf(vTarget));
                    }
                    finally
                    {
                        // The temporary file is removed whether or not the transfer succeeded.
                        System.IO.File.Delete(vTemp);
                    }
                    Log("已粘贴 " + vTarget);
                }
            }
            catch (OperationCanceledException)
            {
                Log("已取消粘贴");
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
            RefreshList();
        }
    }
}
