using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Dalsalia.UI.WinForms4DXperience;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.BusiWinForms.SYS;

using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.EMS.BusiWinForms.Forms;
using Wellario.EMS.Models.SYS;
using DevExpress.Utils;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsCore.SYS;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.SYS {
  /// <summary>
  /// 客户应用中心视图
  /// </summary>
  public partial class BenchAppCenter4CRM : BenchQuery {
    /// <summary>
    /// Query parameters for the application centre are held here, and a flag stops the load step
    /// from running twice.
    /// </summary>
    private IDictionary<string, object> parameters;
    private bool isLoaded;
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel2;
    private SplitContainerControl splitContainerControl1;
    private SplitContainerControl splitContainerControl2;
    private NavBarControl navBarControl1;
    private NavBarGroup navBarGroup1;
    private NavBarGroup navBarGroup2;
    private DXDgvViewer dxDgvViewer1;
    private NavBarControl navBarControl2;
    private NavBarGroup navBarGroup3;
    private NavBarGroup navBarGroup4;
    private DXDgvViewer dxDgvViewer2;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem toolStripMenuItem4;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem toolStripMenuItem5;
    private GroupControl groupControl1;
    private GroupControl groupControl2;
    private ContextMenuStrip contextMenuStrip2;
    private ToolStripMenuItem toolStripMenuItem6;
    private ToolStripMenuItem toolStripMenuItem7;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem toolStripMenuItem8;
    private ToolStripMenuItem toolStripMenuItem9;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem toolStripMenuItem10;
    private ToolStripMenuItem toolStripMenuItem11;
    private NavBarGroupControlContainer navBarGroupControlContainer1;
    private LstCustomerGroups lstCustomerGroups1;
    private NavBarGroup navBarGroup5;
    private ToolStripMenuItem toolStripMenuItem12;
    private ToolStripMenuItem toolStripMenuItem13;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripMenuItem toolStripMenuItem14;
    private ToolStripMenuItem toolStripMenuItem15;
    private ToolStripSeparator toolStripSeparator7;
    private NavBarGroupControlContainer navBarGroupControlContainer2;
    private LstEnumItems lstEnumItems1;
    private NavBarGroupControlContainer navBarGroupControlContainer3;
    private ToolStripSeparator toolStripSeparator8;

    /// <summary>
    /// Reloading reuses the load handler with null sender and arguments, so that handler must not
    /// touch either of them.
    /// </summary>
    private void OnReloadRequested(object sender, EventArgs e) {
      OnAppsLoad(null, null);
    }

    /// <summary>
    /// Both query entries run the same query, so the two grids or panels refresh together.
    /// </summary>
    private void OnQueryRequested1(object sender, EventArgs e) {
      this.Query();
    }

    private void OnQueryRequested2(object sender, EventArgs e) {
      this.Query();
    }

    /// <summary>
    /// Left empty so that the wired event, such as a menu item, has a handler yet causes no action.
    /// </summary>
    private void OnNoAction(object sender, EventArgs e) {
    }
  }
}
