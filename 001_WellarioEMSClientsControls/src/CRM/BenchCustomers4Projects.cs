/*
 * Runs the project-customer query bench, a partial BenchQuery class whose fields hold its
 * controls: a context menu, text, date and check editors, user combos, customer selectors, group
 * and enum lists inside navigation-bar groups, and a grid viewer. Its handlers take four paths.
 * Query and refresh requests call Query. Every condition-change handler calls
 * QueryAutoImmediately. The clear request calls ClearCondition and then QueryAutoImmediately. The
 * new-customer request presents an empty ProjectCustomer. The handlers keep no state of their own;
 * all of them act through members called on this.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models.GSS;

using Wellario.Common.WinForms4DXperience;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM {
  /// <summary>
  /// 项目客户查询视图
  /// </summary>
  public sealed partial class BenchCustomers4Projects : BenchQuery {
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The menu items and separators that follow are numbered, not named, and the numbers do not
    /// show their order in the menu, so find an item by the handler attached to it.
    /// </summary>
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem toolStripMenuItem4;
    private DXTextEdit4Code dxTextEdit4Code1;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private DXTextEdit dxTextEdit1;
    private LabelControl labelControl3;
    private DXTextEdit dxTextEdit2;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem toolStripMenuItem5;
    private ToolStripMenuItem toolStripMenuItem6;
    private ToolStripMenuItem toolStripMenuItem7;
    private ToolStripMenuItem toolStripMenuItem8;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem toolStripMenuItem9;
    private ToolStripMenuItem toolStripMenuItem10;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem toolStripMenuItem11;
    private ToolStripMenuItem toolStripMenuItem12;
    private ToolStripMenuItem toolStripMenuItem13;
    private ToolStripMenuItem toolStripMenuItem14;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripMenuItem toolStripMenuItem15;
    /// <summary>
    /// The only grid viewer field in this class, so it is the one grid the bench can show results
    /// in.
    /// </summary>
    private DXDgvViewer dxDgvViewer1;
    private ToolStripMenuItem toolStripMenuItem16;
    private ToolStripMenuItem toolStripMenuItem17;
    private ToolStripMenuItem toolStripMenuItem18;
    private ToolTip toolTip1;
    private LabelControl labelControl4;
    private DXTextEdit dxTextEdit3;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripMenuItem toolStripMenuItem19;
    private ToolStripMenuItem toolStripMenuItem20;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripMenuItem toolStripMenuItem21;
    private ToolStripMenuItem toolStripMenuItem22;
    private ToolStripMenuItem toolStripMenuItem23;
    private ToolStripMenuItem toolStripMenuItem24;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private CmbUsers cmbUsers1;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private CmbUsers cmbUsers2;
    private ToolStripMenuItem toolStripMenuItem25;
    private ToolStripMenuItem toolStripMenuItem26;
    /// <summary>
    /// Navigation groups and control containers are numbered separately, and a number does not pair
    /// a group with a container; in BenchAppCenter4CRM a container takes effect only once a group's
    /// ControlContainer points at it and its GroupStyle is ControlContainer.
    /// </summary>
    private SplitContainerControl splitContainerControl1;
    private NavBarControl navBarControl1;
    private NavBarGroupControlContainer navBarGroupControlContainer1;
    private NavBarGroupControlContainer navBarGroupControlContainer2;
    private NavBarGroup navBarGroup1;
    private NavBarGroup navBarGroup2;
    private NavBarGroup navBarGroup3;
    private NavBarGroupControlContainer navBarGroupControlContainer3;
    private ButQueryClear butQueryClear1;
    private NavBarGroup navBarGroup4;
    private NavBarGroupControlContainer navBarGroupControlContainer4;
    private CkbBilayers ckbBilayers1;
    private LabelControl labelControl9;
    private LabelControl labelControl10;
    private CheckEdit checkEdit1;
    private DXTextEdit4Date dxTextEdit4Date1;
    private CheckEdit checkEdit2;
    private DXTextEdit4Date dxTextEdit4Date2;
    private CheckEdit checkEdit3;
    private CheckEdit checkEdit4;
    private LabelControl labelControl11;
    /// <summary>
    /// One customer-group list and five enum-item lists; as BenchAppCenter4CRM shows, an
    /// LstEnumItems needs its EnumSpecCode set before it knows which enumeration to list.
    /// </summary>
    private LstCustomerGroups lstCustomerGroups1;
    private LstEnumItems lstEnumItems1;
    private LstEnumItems lstEnumItems2;
    private LstEnumItems lstEnumItems3;
    private NavBarGroup navBarGroup5;
    private NavBarGroup navBarGroup6;
    private LabelControl labelControl12;
    private NavBarGroupControlContainer navBarGroupControlContainer5;
    private NavBarGroupControlContainer navBarGroupControlContainer6;
    private LstEnumItems lstEnumItems4;
    private LstEnumItems lstEnumItems5;
    private NavBarGroup navBarGroup7;
    private NavBarGroupControlContainer navBarGroupControlContainer7;
    private LabelControl labelControl13;
    /// <summary>
    /// Two customer selectors, each with its own label field just above it.
    /// </summary>
    private SltCustomer sltCustomer1;
    private LabelControl labelControl14;
    private SltCustomer sltCustomer2;
    private NavBarGroupControlContainer navBarGroupControlContainer8;
    private LabelControl labelControl15;
    private DXTextEdit dxTextEdit4;
    private LabelControl labelControl16;
    private DXTextEdit dxTextEdit5;
    private LabelControl labelControl17;
    private DXTextEdit dxTextEdit6;
    private LabelControl labelControl18;
    private DXTextEdit dxTextEdit7;
    private LabelControl labelControl19;
    private DXTextEdit dxTextEdit8;
    private NavBarGroup navBarGroup8;
    private NavBarGroupControlContainer navBarGroupControlContainer9;
    private NavBarGroup navBarGroup9;
    private CkbShops ckbShops1;
    private bool isLoaded;

    public BenchCustomers4Projects() {
      InitializeComponent();
    }

    /// <summary>
    /// Runs Query at once, the same call OnRefreshRequested makes, so an explicit query and a
    /// refresh behave alike.
    /// </summary>
    private void OnQueryRequested(object sender, EventArgs e) {
      this.Query();
    }

    /// <summary>
    /// OnConditionChanged1 through OnConditionChanged13 share this one-line body, so it does not
    /// matter which condition event each one is attached to. They call QueryAutoImmediately rather
    /// than Query, which keeps condition edits on a separate path from explicit query requests.
    /// </summary>
    private void OnConditionChanged1(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged2(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnRefreshRequested(object sender, EventArgs e) {
      this.Query();
    }

    /// <summary>
    /// ClearCondition is called first, so QueryAutoImmediately runs only after it returns and works
    /// against the cleared conditions. Swapping the two calls would query with the old conditions
    /// still in place.
    /// </summary>
    private void OnClearConditionRequested(object sender, EventArgs e) {
      this.ClearCondition();
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged3(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged4(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged5(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged6(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged7(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged8(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged9(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged10(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged11(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged12(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    private void OnConditionChanged13(object sender, EventArgs e) {
      this.QueryAutoImmediately();
    }

    /// <summary>
    /// Passes a newly constructed ProjectCustomer to FormInfo.Present. The bench keeps no reference
    /// to it and does not query again here, so a saved customer shows in the grid only after a
    /// later query or refresh.
    /// </summary>
    private void OnNewProjectCustomer(object sender, EventArgs e) {
      FormInfo.Present(new ProjectCustomer());
    }
  }
}
