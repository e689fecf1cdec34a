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
using Wellario.EMS.BusiWinForms.BSWordTemplate;

namespace Wellario.EMS.BusiWinForms
{
    public partial class FormEPADOCClient : Wellario.Common.WinForms4DXperience.DXFrm
    {
        private Guid currentId;
        private string currentRemotePath;
        private string rootPath;
        private string currentPath;
        private ArrayList uploadFiles;
        private ArrayList downloadFiles;
        public string mXuniRemotepath;
        public string mfilenames;
        private string localPath;
        public long mfilelength;
        private string transferFileName;
        public string msudu;
        private ArrayList selectedItems;
        private string sourcePath;
        private string targetPath;
        private int fileIndex;
        private int fileCount;
        private bool stopRequested;
        private ArrayList pendingItems;
        private double totalBytes;
        private double transferredBytes;
        private bool isTransferring;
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
            if (e.KeyChar == '\r')
            {
                NavigateToPath();
                e.Handled = true;
            }
        }

        private void OnClearMessagesClick(Object sender, EventArgs e)
        {
            messageList.ClearItems();
        }

        private void OnStopClick(object sender, EventArgs e)
        {
            stopRequested = true;
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            dxButton2.Enabled = false;
            currentPath = string.Empty;
            currentRemotePath = string.Empty;
            OnClearMessagesClick(null, null);
            RefreshList();
        }
    }
}
