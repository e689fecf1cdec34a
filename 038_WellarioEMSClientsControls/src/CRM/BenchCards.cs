/*
 * Builds a card search screen: seven labelled text boxes in a side panel next to a grid keyed on
 * Code, with a context menu and a query/clear button pair wired to handlers. OnQuery turns the
 * filled boxes into a remote substring search, and OnClearCondition empties the same boxes.
 */
using System.Collections.Generic;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    partial class BenchCards
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// Each row sits 26 pixels below the last, so the seventh edit lands at y=160, above the
        /// button at 190.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvViewer = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.dgvViewer.Name = "dgvViewer";
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl.Name = "splitContainerControl";
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarControl.Name = "navBarControl";
            this.navBarGroupQuery = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainerQuery = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainerQuery.Name = "navBarGroupControlContainerQuery";
            this.butQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.butQueryClear.Name = "butQueryClear";
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1.Name = "labelControl1";
            this.textEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit1.Name = "textEdit1";
            this.textEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit2.Name = "textEdit2";
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2.Name = "labelControl2";
            this.textEdit3 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit3.Name = "textEdit3";
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3.Name = "labelControl3";
            this.textEdit4 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit4.Name = "textEdit4";
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4.Name = "labelControl4";
            this.textEdit5 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit5.Name = "textEdit5";
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5.Name = "labelControl5";
            this.textEdit6 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit6.Name = "textEdit6";
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6.Name = "labelControl6";
            this.textEdit7 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit7.Name = "textEdit7";
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7.Name = "labelControl7";
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2 });
            this.toolStripMenuItem1.Text = "查询(&Q)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.textEditCardNumber_Enter);
            this.toolStripMenuItem2.Text = "清除条件";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.OnQueryClear);
            // 
            // 条件: 卡号、序列号、客户、持卡人、电话、证件号码、备注
            // 
            string[] vCaptions = { "卡号", "序列号", "客户编号", "持卡人", "电话", "证件号码", "备注" };
            DevExpress.XtraEditors.LabelControl[] vLabels = { this.labelControl1, this.labelControl2, this.labelControl3, this.labelControl4, this.labelControl5, this.labelControl6, this.labelControl7 };
            Wellario.Common.WinForms4DXperience.DXTextEdit[] vEdits = { this.textEdit1, this.textEdit2, this.textEdit3, this.textEdit4, this.textEdit5, this.textEdit6, this.textEdit7 };
            for (int i = 0; i < vEdits.Length; i++)
            {
                vLabels[i].Text = vCaptions[i];
                vLabels[i].Location = new System.Drawing.Point(4, 8 + 26 * i);
                vEdits[i].Location = new System.Drawing.Point(64, 4 + 26 * i);
                this.navBarGroupControlContainerQuery.Controls.Add(vLabels[i]);
                this.navBarGroupControlContainerQuery.Controls.Add(vEdits[i]);
            }
            this.textEdit1.Enter += new System.EventHandler(this.textEditCardNumber_Enter);
            this.textEdit2.Enter += new System.EventHandler(this.textEditBarcode_Enter);
            this.textEdit4.Enter += new System.EventHandler(this.textEditCardName_Enter);
            this.textEdit5.Enter += new System.EventHandler(this.textEditLinkmanName_Enter);
            this.butQueryClear.Text = "查询";
            this.butQueryClear.Location = new System.Drawing.Point(64, 190);
            this.butQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.textEditCardNumber_Enter);
            this.butQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.OnQueryClear);
            this.navBarGroupControlContainerQuery.Controls.Add(this.butQueryClear);
            this.navBarGroupQuery.Caption = "会员卡";
            this.navBarGroupQuery.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupQuery.ControlContainer = this.navBarGroupControlContainerQuery;
            this.navBarGroupQuery.GroupClientHeight = 220;
            this.navBarGroupQuery.Expanded = true;
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroupQuery });
            // 
            // dgvViewer
            // 
            this.dgvViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "Code";
            this.dgvViewer.ContextMenuStrip = this.contextMenuStrip;
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.SplitterDistance = 230;
            this.splitContainerControl.Panel1.Controls.Add(this.navBarControl);
            this.splitContainerControl.Panel2.Controls.Add(this.dgvViewer);
            // 
            // BenchCards
            // 
            this.Controls.Add(this.splitContainerControl);
            this.Name = "BenchCards";
            this.Text = "会员卡";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 按卡号、序列号、客户、持卡人、电话、证件号码与备注查询会员卡
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            // vColumns[i] filters on vEdits[i], so both arrays must keep the same order.
            string[] vColumns = { "Code", "SN", "CustomerCode", "HandlePeopleName", "HandlePeoplePhone", "PaperNumber", "RemarkA" };
            Wellario.Common.WinForms4DXperience.DXTextEdit[] vEdits = { this.textEdit1, this.textEdit2, this.textEdit3, this.textEdit4, this.textEdit5, this.textEdit6, this.textEdit7 };
            Dictionary<string, object> vParameters = new Dictionary<string, object>();
            // Blank boxes are skipped; a box holding " A12 " adds "Code LIKE" = "%A12%".
            for (int i = 0; i < vEdits.Length; i++)
                if (vEdits[i].Text.Trim().Length > 0) vParameters[vColumns[i] + " LIKE"] = "%" + vEdits[i].Text.Trim() + "%";
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Card).FullName, "", vParameters, "Code");
        }

        public override void OnClearCondition()
        {
            // Clears the same seven boxes that OnQuery reads.
            foreach (Wellario.Common.WinForms4DXperience.DXTextEdit vEdit in new[] { this.textEdit1, this.textEdit2, this.textEdit3, this.textEdit4, this.textEdit5, this.textEdit6, this.textEdit7 })
                vEdit.Text = "";
        }
    }
}
