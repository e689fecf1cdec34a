using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;

using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models.SYS;


namespace Wellario.EMS.ClientsControls.SYS
{
    /// <summary>
    /// BenchQuery:业务查询窗体
    /// </summary>
    public partial class BenchAppCenter4FAM : BenchQuery, IBenchQuery
    {
        private DataTable dataTable;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private SplitContainerControl splitContainer;
        private NavBarControl navBar;
        private NavBarItem navBarItem1;
        private NavBarItem navBarItem2;
        private NavBarItem navBarItem3;
        private NavBarItem navBarItem4;
        private NavBarItem navBarItem5;
        private NavBarItem navBarItem6;
        private NavBarItem navBarItem7;
        private NavBarItem navBarItem8;
        private NavBarItem navBarItem9;
        private NavBarItem navBarItem10;
        private NavBarItem navBarItem11;
        private NavBarItem navBarItem12;
        private NavBarItem navBarItem13;
        private NavBarItem navBarItem14;
        private NavBarItem navBarItem15;
        private NavBarItem navBarItem16;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup2;
        private NavBarGroupControlContainer navBarContainer1;
        private NavBarGroupControlContainer navBarContainer2;
        private NavBarGroup navBarGroup3;
        private NavBarGroup navBarGroup4;
        private NavBarGroupControlContainer navBarContainer3;
        private NavBarGroupControlContainer navBarContainer4;
        private PnlDateTimeScope pnlDateTimeScope;
        private ButQueryClear butQueryClear;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private LabelControl label6;
        private LabelControl label7;
        private LabelControl label8;
        private LabelControl label9;
        private LabelControl label10;
        private LabelControl label11;
        private LabelControl label12;
        private LabelControl label13;
        private LabelControl label14;
        private LabelControl label15;
        private LabelControl label16;
        private LabelControl label17;
        private LabelControl label18;
        private LabelControl label19;
        private LabelControl label20;
        private LabelControl label21;
        private LabelControl label22;
        private LabelControl label23;
        private LabelControl label24;
        private LabelControl label25;
        private LabelControl label26;
        private LabelControl label27;
        private LabelControl label28;
        private LabelControl label29;
        private LabelControl label30;
        private LabelControl label31;
        private LabelControl label32;
        private LabelControl label33;
        private LabelControl label34;
        private LabelControl label35;
        private LabelControl label36;
        private LabelControl label37;
        private LabelControl label38;
        private LabelControl label39;
        private LabelControl label40;
        private LabelControl label41;
        private LabelControl label42;
        private LabelControl label43;
        private LabelControl label44;
        private LabelControl label45;
        private CmbUsers cmbUsers1;
        private CmbUsers cmbUsers2;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private LabelControl label46;
        private PnlAccounts pnlAccounts;
        private LstEnumItems lstEnumItems;
        private DXDgvViewer dgvViewer1;
        private NavBarGroupControlContainer navBarContainer5;
        private NavBarGroup navBarGroup5;
        private CkbShops ckbShops;
        private LabelControl label47;
        private LabelControl label48;
        private LabelControl label49;
        private LabelControl label50;
        private LabelControl label51;
        private LabelControl label52;
        private LabelControl label53;
        private LabelControl label54;
        private LabelControl label55;
        private LabelControl label56;
        private LabelControl label57;
        private LabelControl label58;
        private LabelControl label59;
        private LabelControl label60;
        private LabelControl label61;
        private LabelControl label62;
        private LabelControl label63;
        private LabelControl label64;
        private LabelControl label65;
        private LabelControl label66;
        private LabelControl label67;
        private LabelControl label68;
        private LabelControl label69;
        private LabelControl label70;
        private LabelControl label71;
        private LabelControl label72;
        private LabelControl label73;
        private LabelControl label74;
        private LabelControl label75;
        private LabelControl label76;
        private LabelControl label77;
        private LabelControl label78;
        private LabelControl label79;
        private LabelControl label80;
        private LabelControl label81;
        private LabelControl label82;
        private LabelControl label83;
        private LabelControl label84;
        private LabelControl label85;
        private LabelControl label86;
        private LabelControl label87;
        private LabelControl label88;
        private LabelControl label89;
        private LabelControl label90;
        private LabelControl label91;
        private LabelControl label92;
        private LabelControl label93;
        private LabelControl label94;
        private LabelControl label95;
        private LabelControl label96;
        private LabelControl label97;
        private LabelControl label98;
        private LabelControl label99;
        private LabelControl label100;
        private LabelControl label101;
        private LabelControl label102;
        private LabelControl label103;
        private XtraTabControl tabControl;
        private XtraTabPage tabPage1;
        private XtraTabPage tabPage2;
        private DXDgvViewer dgvViewer2;
        private DXDgvViewer dgvViewer3;
        private GroupControl groupControl1;
        private PanelControl panelControl1;
        private GroupControl groupControl2;
        private PanelControl panelControl2;
        private DXDgvViewer dgvViewer4;
        private ContextMenuStrip contextMenu1;
        private ContextMenuStrip contextMenu2;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator separator2;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;

        #region 查询、打印、数据导出
        private void query1_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query2_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query3_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query4_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query5_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query6_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query7_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query8_Click(object sender, EventArgs e)
        {//查询
            Query();
        }
        #endregion

        private void butQueryClear_ClearClick(object sender, EventArgs e)
        {//清除查询条件
            ClearCondition();
        }

        private void menuAction1_Click(object sender, EventArgs e)
        {
            Oll101Oll0Ol001l1l10O1O1O11(sender, e);
        }

        private void menuAction2_Click(object sender, EventArgs e)
        {
            OOOOOlllO1O1O01lOOO0lOOO01O(sender, e);
        }

        static BenchAppCenter4FAM()
        {
            HappyToLogMsg.Startup();
        }
    }
}
