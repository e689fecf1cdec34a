using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls.SYS
{
    public partial class BenchAppCenter4RSM : BenchQuery, IBenchQuery, IBench
    {
        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup2;
        private NavBarItem navBarItem1;
        private NavBarItem navBarItem2;
        private NavBarItem navBarItem3;
        private NavBarItem navBarItem4;
        private NavBarItem navBarItem5;
        private NavBarItem navBarItem6;
        private NavBarItem navBarItem7;
        private NavBarItem navBarItem8;
        private NavBarGroup navBarGroup3;
        private NavBarItem navBarItem9;
        private NavBarItem navBarItem10;
        private NavBarItem navBarItem11;
        private NavBarItem navBarItem12;
        private NavBarItem navBarItem13;
        private NavBarItem navBarItem14;
        private NavBarItem navBarItem15;
        private DXDgvViewer dxDgvViewer1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private NavBarGroup navBarGroup4;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private SltCustomer sltCustomer1;
        private DXTextEdit dxTextEdit1;
        private DXTextEdit dxTextEdit2;
        private CmbUsers cmbUsers1;
        private DXTextEdit dxTextEdit3;
        private DXTextEdit dxTextEdit4;
        private CmbUsers cmbUsers2;
        private ButQueryClear butQueryClear1;
        private LabelControl labelControl8;
        private DXTextEdit dxTextEdit5;
        private DXTextEdit dxTextEdit6;
        private LabelControl labelControl9;
        private NavBarItem navBarItem16;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private string currentCategory;
        private IDictionary<string, object> parameters;
        public BenchAppCenter4RSM()
        {
            InitializeComponent();
        }
        void IBenchQuery.OnClearCondition()
        {
        }
        private void category_Changed(object sender, EventArgs e)
        {
            UpdateCurrentCategory();
            Query();
        }
        private void navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UpdateCurrentCategory();
            Query();
        }
        private void navBarItem_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            UpdateCurrentCategory();
            Query();
        }
        private void butQuery_Click(object sender, EventArgs e)
        {
            Query();
        }
        private void dxDgvViewer1_DoubleClick(object sender, EventArgs e)
        {
            ShowSelectedItem();
        }
        private void menuView_Click(object sender, EventArgs e)
        {
            ShowSelectedItem();
        }
    }
}
