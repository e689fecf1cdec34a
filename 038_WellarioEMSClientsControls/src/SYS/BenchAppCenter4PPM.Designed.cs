/*
 * The production centre bench. Its nav items are named after the model classes, and clicking one
 * records that name in currentNavItemName. PrepareDataSource clears the grid and rebuilds the
 * conditions. OnQuery asks the server for the rows of the model "Wellario.EMS.Models.PPM." plus
 * that name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.SYS
{
    public partial class BenchAppCenter4PPM
    {
        private DXTextEdit txtOrderNO;
        private DXButton btnSearchOrderNO;

        public BenchAppCenter4PPM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 布局：左为导航（在制作业单、领用及计数、委外及发货各类单据，作业单号查找），右为所选单据的列表
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBar = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup("在制作业单");
            this.navBarGroup2 = new NavBarGroup("领用及计数");
            this.navBarGroup3 = new NavBarGroup("委外及发货");
            this.navBarGroup4 = new NavBarGroup("作业单号");
            this.navBarGroupContainer = new NavBarGroupControlContainer();
            this.txtOrderNO = new DXTextEdit();
            this.btnSearchOrderNO = new DXButton();
            this.dgv1 = new DXDgvViewer();
            this.dgv2 = new DXDgvViewer();
            this.contextMenu1 = new ContextMenuStrip(this.components);
            this.contextMenu2 = new ContextMenuStrip(this.components);
            this.menuItem1 = new ToolStripMenuItem("查询(&Q)");
            this.menuItem2 = new ToolStripMenuItem();
            this.menuItem3 = new ToolStripMenuItem();
            this.menuItem4 = new ToolStripMenuItem();
            this.menuItem5 = new ToolStripMenuItem();
            this.menuItem6 = new ToolStripMenuItem();
            this.menuItem7 = new ToolStripMenuItem();
            this.menuItem8 = new ToolStripMenuItem();
            this.menuItem9 = new ToolStripMenuItem();
            this.menuItem10 = new ToolStripMenuItem();
            this.menuItem11 = new ToolStripMenuItem();
            this.separator1 = new ToolStripSeparator();
            this.separator2 = new ToolStripSeparator();
            this.separator3 = new ToolStripSeparator();
            this.separator4 = new ToolStripSeparator();
            this.separator5 = new ToolStripSeparator();
            this.separator6 = new ToolStripSeparator();
            this.separator7 = new ToolStripSeparator();
            this.SuspendLayout();
            // 
            // navBar：每项的 Name 为其单据的模型类名
            // 
            NavBarItem[] vItems = { navBarItem1 = new NavBarItem(), navBarItem2 = new NavBarItem(), navBarItem3 = new NavBarItem(), navBarItem4 = new NavBarItem(), navBarItem5 = new NavBarItem(), navBarItem6 = new NavBarItem(), navBarItem7 = new NavBarItem(), navBarItem8 = new NavBarItem(), navBarItem9 = new NavBarItem(), navBarItem10 = new NavBarItem(), navBarItem11 = new NavBarItem(), navBarItem12 = new NavBarItem(), navBarItem13 = new NavBarItem(), navBarItem14 = new NavBarItem(), navBarItem15 = new NavBarItem() };
            string[] vNames = { "JobBill", "作业单", "UserAssign", "责任人任务量", "JobBillDetailUserExec", "明细执行", "ProduceFlowRecord", "工序记录", "ProduceMission", "生产任务", "ProduceMissionRecord", "任务记录", "ProduceLog", "生产日志", "JobBillDetailDocument", "明细文档",
                "JobBillDetailUsedMaterial", "材料使用", "JobBillDetailNumericAssert", "计数核对",
                "ProblemBill", "问题件", "OutSourcingBill", "委外加工", "InstallBill", "安装", "ProduceSendAndGet", "发货及取货", "LogisticsBill", "物流" };
            for (int i = 0; i < vItems.Length; i++)
            {
                NavBarItem vItem = vItems[i];
                vItem.Name = vNames[2 * i];
                vItem.Caption = vNames[2 * i + 1];
                vItem.LinkClicked += delegate { currentNavItemName = vItem.Name; };
                if (i < 8)
                {
                    vItem.LinkClicked += new NavBarLinkEventHandler(this.navbar_Orders_WIP_LinkClicked);
                    this.navBarGroup1.ItemLinks.Add(vItem);
                }
                else if (i < 10)
                {
                    vItem.LinkClicked += new NavBarLinkEventHandler(this.navbar_InvInv_LinkClicked);
                    this.navBarGroup2.ItemLinks.Add(vItem);
                }
                else
                {
                    vItem.LinkClicked += new NavBarLinkEventHandler(this.navbar_InvODSO_LinkClicked);
                    this.navBarGroup3.ItemLinks.Add(vItem);
                }
            }
            this.txtOrderNO.Location = new System.Drawing.Point(4, 4);
            this.txtOrderNO.Size = new System.Drawing.Size(130, 21);
            this.btnSearchOrderNO.Location = new System.Drawing.Point(140, 2);
            this.btnSearchOrderNO.Size = new System.Drawing.Size(60, 25);
            this.btnSearchOrderNO.Text = "查找";
            this.btnSearchOrderNO.Click += new EventHandler(this.btnSearchOrderNO_Click);
            this.navBarGroupContainer.Controls.Add(this.txtOrderNO);
            this.navBarGroupContainer.Controls.Add(this.btnSearchOrderNO);
            this.navBarGroup4.ControlContainer = this.navBarGroupContainer;
            this.navBarGroup4.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup4.GroupClientHeight = 32;
            foreach (NavBarGroup vGroup in new NavBarGroup[] { this.navBarGroup4, this.navBarGroup1, this.navBarGroup2, this.navBarGroup3 })
            {
                vGroup.Expanded = true;
                this.navBar.Groups.Add(vGroup);
            }
            this.navBar.Dock = DockStyle.Fill;
            // 
            // dgv1：所选单据的列表
            // 
            this.menuItem1.Click += new EventHandler(this.menuQuery_Click);
            this.contextMenu1.Items.Add(this.menuItem1);
            this.dgv1.Dock = DockStyle.Fill;
            this.dgv1.ContextMenuStrip = this.contextMenu1;
            this.dgv2.ContextMenuStrip = this.contextMenu2;
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.SplitterPosition = 220;
            this.splitContainer.Panel1.Controls.Add(this.navBar);
            this.splitContainer.Panel2.Controls.Add(this.dgv1);
            // 
            // BenchAppCenter4PPM
            // 
            this.Controls.Add(this.splitContainer);
            this.Name = "BenchAppCenter4PPM";
            this.Size = new System.Drawing.Size(900, 600);
            this.Title = "生产中心";
            this.currentNavItemName = "JobBill";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 按所选导航项准备列表（其列随所选单据重建）及查询条件：作业单为未完工的；填了作业单号时按其包含查找
        /// </summary>
        private void PrepareDataSource()
        {
            dgv1.DataSource = null;
            dgv1.View4BandedGrid.Columns.Clear();
            conditions = new Dictionary<string, object>();
            bool vIsJobBill = currentNavItemName == "JobBill";
            // The CompleteTime condition is added only for JobBill. Every other document is
            // filtered by job bill code alone.
            if (vIsJobBill) conditions.Add("CompleteTime", "");
            // The typed number is trimmed and wrapped in wildcards, so " 123 " becomes "%123%".
            if (txtOrderNO.Text.Trim().Length > 0)
                conditions.Add(vIsJobBill ? "Code LIKE" : "JobBillCode LIKE", "%" + txtOrderNO.Text.Trim() + "%");
        }

        /// <summary>
        /// 列出所选单据中符合条件的
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            // Conditions are built on the first query. Later queries reuse them until
            // PrepareDataSource runs again.
            if (conditions == null) PrepareDataSource();
            return Majordomo.CurRemoteProxy.OnViewAsDataTable("Wellario.EMS.Models.PPM." + currentNavItemName, "", conditions, "");
        }
    }
}
