using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.SYS;

namespace Wellario.EMS.ClientsControls.SYS
{
    partial class BenchShops
    {
        public BenchShops()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvViewer1 = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.dgvViewer2 = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem("新建门店(&N)");
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem("门店资料(&P)");
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem("刷新(&R)");
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem("重置条件");
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem("推送修改到门店");
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem("门店执行SQL");
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem("锁定/解锁门店");
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem("刷新(&R)");
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem("推送修改到门店");
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem("门店执行SQL");
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem("门店资料(&P)");
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1, this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripSeparator2, this.toolStripMenuItem3,
            this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripSeparator3, this.toolStripMenuItem6, this.toolStripMenuItem7});
            this.toolStripMenuItem1.Click += new System.EventHandler(this.OnShopClick);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.OnItemClick);
            this.toolStripMenuItem3.Click += new System.EventHandler(this.OnRefreshClick);
            this.toolStripMenuItem4.Click += new System.EventHandler(this.OnResetClick);
            this.toolStripMenuItem5.Click += new System.EventHandler(this.OnPushClick);
            this.toolStripMenuItem6.Click += new System.EventHandler(this.OnSqlClick);
            this.toolStripMenuItem7.Click += new System.EventHandler(this.OnLockClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8, this.toolStripMenuItem9, this.toolStripMenuItem10, this.toolStripMenuItem11});
            this.toolStripMenuItem8.Click += new System.EventHandler(this.OnQueryClick);
            this.toolStripMenuItem9.Click += new System.EventHandler(this.OnPushClick);
            this.toolStripMenuItem10.Click += new System.EventHandler(this.OnSqlClick);
            this.toolStripMenuItem11.Click += new System.EventHandler(this.OnItemClick);
            // 
            // dgvViewer1: 门店
            // 
            this.dgvViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvViewer1.KeyColumnName = "Code";
            this.dgvViewer1.ViewCaptain = "门店";
            this.dgvViewer1.OnUserStrike += new System.EventHandler<System.EventArgs>(this.OnItemClick);
            // 
            // dgvViewer2: 所选门店的同步指令
            // 
            this.dgvViewer2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvViewer2.Height = 180;
            this.dgvViewer2.KeyColumnName = "Code";
            this.dgvViewer2.ViewCaptain = "已发同步指令";
            this.dgvViewer2.ContextMenuStrip = this.contextMenuStrip2;
            // 
            // BenchShops
            // 
            this.Controls.Add(this.dgvViewer1);
            this.Controls.Add(this.dgvViewer2);
            this.Name = "BenchShops";
            this.Size = new System.Drawing.Size(900, 560);
            this.Title = "门店";
            this.BuildDgvCMSMenu(this.dgvViewer1, this.contextMenuStrip1);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 查询门店
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Shop).FullName, "GSS_Shop", new Dictionary<string, object>(), "Code");
            if (!vResult.Succeed) return vResult;
            return new Dalsalia.Common.Interoperation.Result(vResult.Error, vResult.DataAsDataTable.DefaultView.ToTable(false, "Code", "Name", "Address", "Phone", "OpenDate", "IsLocked"));
        }

        private Shop LoadSelectedShop()
        {
            string vCode = dgvViewer1.SelectedKeyValue;
            if (string.IsNullOrEmpty(vCode)) return null;
            return Majordomo.CurRemoteProxy.OnLoad(typeof(Shop).FullName, vCode).Data as Shop;
        }

        /// <summary>
        /// 发给所选门店的同步指令（本次所发）
        /// </summary>
        private void Pushed(SyncPushToShop push)
        {
            if (dgvViewer2.DataSource == null)
            {
                System.Data.DataTable vTable = new System.Data.DataTable();
                foreach (string vColumn in new[] { "ShopCode", "Action", "ObjectName", "ObjectKey", "ObjectValues", "ActionExtA" }) vTable.Columns.Add(vColumn);
                dgvViewer2.DataSource = vTable;
            }
            dgvViewer2.DataSource.Rows.Add(push.ShopCode, push.Action, push.ObjectName, push.ObjectKey, push.ObjectValues, push.ActionExtA);
        }

        private void OnPushClick(object sender, EventArgs e)
        {
            Shop vShop = LoadSelectedShop();
            if (vShop == null) return;
            GSS.FormShopEditSyncPushToShop vForm = new GSS.FormShopEditSyncPushToShop(vShop);
            if (vForm.ShowDialog(this) == DialogResult.OK) Pushed(vForm.Pushed);
        }

        private void OnSqlClick(object sender, EventArgs e)
        {
            Shop vShop = LoadSelectedShop();
            if (vShop == null) return;
            GSS.FormShopAction4SQL vForm = new GSS.FormShopAction4SQL(vShop);
            if (vForm.ShowDialog(this) == DialogResult.OK) Pushed(vForm.Pushed);
        }

        /// <summary>
        /// 锁定或解锁所选门店
        /// </summary>
        private void OnLockClick(object sender, EventArgs e)
        {
            Shop vShop = LoadSelectedShop();
            if (vShop == null) return;
            vShop.IsLocked = !vShop.IsLocked;
            Majordomo.CurRemoteProxy.OnCommitSave(vShop, false);
            EMSBuffers.GSS.Clear();
            Query();
        }
    }
}
