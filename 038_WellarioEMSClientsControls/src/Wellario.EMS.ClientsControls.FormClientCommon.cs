namespace Wellario.EMS.ClientsControls
{
    using Dalsalia.Common.Utilities;
    using Wellario.EMS.BusiWinForms.Pages;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsControls.CRM;
    using Wellario.EMS.ClientsControls.PPM;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTabbedMdi;
    using Dalsalia.UI.WinForms4DXperience;
    using Dalsalia.UI.WinForms4DXperience.Helpers;
    using Dalsalia.UI.WinForms4DXperience.ModelHelpers;
    using Dalsalia.UI.WinForms4DXperience.Tools;
    using Dalsalia.UI.WinForms4DXperience.Wizards;
    using Dalsalia.Common.Interoperation;
    using Dalsalia.Common.Types;
    using Dalsalia.Common.Utilities.Cryptology;
    using Dalsalia.Common.Utilities.EventsOnControl;
    using Dalsalia.Common.Utilities.IO;
    using Dalsalia.Common.Utilities.Visual;
    using Wellario.EMS.Common.Enums;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.CRM;
    using Wellario.EMS.Models.Inventory;
    using Wellario.EMS.Models.PIM;
    using Wellario.EMS.Models.PMS;
    using Wellario.EMS.Models.PPM;
    using Wellario.EMS.Models.SystemParameters;
    using Wellario.EMS.Models.User;
    using Wellario.EMS.ServiceInterface;
    using Wellario.EMS.ServiceInterface.CRM;
    using Wellario.EMS.ServiceInterface.PIM;
    using Wellario.EMS.ServiceInterface.PMS;
    using Wellario.EMS.ServiceInterface.PPM;
    using Wellario.EMS.ServiceProxy;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FormClientCommon : RibbonForm
    {
        private IContainer components;
        private RibbonControl ribbonControl;
        private RibbonStatusBar ribbonStatusBar;
        private XtraTabbedMdiManager xtraTabbedMdiManager;
        private BarButtonItem barButtonItem1;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItem2;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarEditItem barEditItem1;
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private ApplicationMenu applicationMenu1;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarEditItem barEditItem2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BarEditItem barEditItem3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private BarEditItem barEditItem4;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem3;
        private string mText1;
        private string mText2;

        /// <summary>
        /// Only calls the base, so the Shown event still fires.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        private void FormClientCommon_Load(object sender, EventArgs e)
        {
        }

        private void ribbonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void repositoryItemButtonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void repositoryItemButtonEdit2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// The combo box's button runs the same quick search.
        /// </summary>
        private void repositoryItemComboBox1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.DoQuickSearch();
        }

        private void repositoryItemComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ribbonItem12_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem16_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem17_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Closes the main window. The tray menu's Exit calls the same Close, so both go through
        /// the form's normal closing.
        /// </summary>
        private void barButtonItemExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void ribbonItem18_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem19_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Double-clicking the tray icon reuses the tray menu's Show handler. Its sender and
        /// arguments are null, so that handler must not rely on them.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.toolStripMenuItemShow_Click(null, null);
        }

        private void ribbonItem20_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem21_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonItem22_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// The tray menu's About goes to the shared helper.
        /// </summary>
        private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            Helper4ClientsControls.ShowAbout();
        }

        /// <summary>
        /// Every type here calls HappyToLogMsg.Startup in its static constructor, so it runs before
        /// the type is first used.
        /// </summary>
        static FormClientCommon()
        {
            HappyToLogMsg.Startup();
        }
    }
}
