/*
 * Popup panel for a grid cell whose value is a JobBillDetailUserExecLister, listing the executors
 * of one job bill detail. A tree of employees on the left, filled once from the HRM user buffer,
 * feeds 添加 and tree double-click, both of which append an executor for the focused employee. 移除
 * takes the focused executor out and queues saved ones for deletion. 确定 and 关闭 both just close the
 * popup, and QueryResultValue returns the same lister, so edits are kept either way.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class PopupEditor4JobBillDetailUserExec : DXPopupContainerPanel
    {
        private IContainer components;
        private TreeList treeList1;
        private TreeListColumn treeListColumn1;
        private DXButton DXButton1;
        private CheckEdit checkEdit1;
        private DXButton DXButton2;
        private GridControl gridControl;
        private GridView viewExecUser;
        private GridColumn colUserId;
        private GridColumn colUserName;
        private GridColumn colIsRefuse;
        private GridColumn colRemarks;
        private GridColumn colUserId1;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private RepositoryItemCheckEdit checkSeleted;
        private DXButton DXButton3;
        private DXButton DXButton4;
        private JobBillDetailUserExecLister UserExecSource;
        private bool bIsSelected;
        /// <summary>
        /// Set from the parent detail's Number each time the popup opens, and used as the 制作数量 of
        /// every executor added.
        /// </summary>
        private decimal mAssertQtyCanUsed;
        private DataTable dt;

        public PopupEditor4JobBillDetailUserExec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The column loop reads vFields in pairs, with the field name at i*2 and the caption at
        /// i*2+1, so the third column (i = 2) binds Number with the caption 制作数量.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.treeList1 = new TreeList();
            this.treeListColumn1 = new TreeListColumn();
            this.DXButton1 = new DXButton();
            this.checkEdit1 = new CheckEdit();
            this.DXButton2 = new DXButton();
            this.gridControl = new GridControl();
            this.viewExecUser = new GridView();
            this.colUserId = new GridColumn();
            this.colUserName = new GridColumn();
            this.colIsRefuse = new GridColumn();
            this.colRemarks = new GridColumn();
            this.colUserId1 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.checkSeleted = new RepositoryItemCheckEdit();
            this.DXButton3 = new DXButton();
            this.DXButton4 = new DXButton();
            this.SuspendLayout();
            // 
            // treeList1：员工（双击或“添加”为执行人）
            // 
            this.treeListColumn1.Caption = "员工";
            this.treeListColumn1.FieldName = "Name";
            this.treeList1.Columns.Add(this.treeListColumn1);
            this.treeList1.Name = "treeList1";
            this.treeList1.Dock = DockStyle.Left;
            this.treeList1.Width = 160;
            this.treeList1.DoubleClick += new System.EventHandler(this.DXButton1_Click);
            // 
            // viewExecUser：执行人（编号、姓名、制作数量、计件绩效职责）
            // 
            GridColumn[] vColumns = { this.colUserId, this.colUserName, this.gridColumn6, this.gridColumn7 };
            string[] vFields = { "UserCode", "员工编号", "Acc4UserName", "员工姓名", "Number", "制作数量", "Acc4UserPieceWorkSpecName", "计件绩效职责" };
            for (int i = 0; i < vColumns.Length; i++)
            {
                vColumns[i].FieldName = vFields[i * 2];
                vColumns[i].Caption = vFields[i * 2 + 1];
                vColumns[i].Visible = true;
                this.viewExecUser.Columns.Add(vColumns[i]);
            }
            this.gridControl.MainView = this.viewExecUser;
            this.gridControl.Name = "gridControl";
            this.gridControl.Dock = DockStyle.Fill;
            this.checkEdit1.Text = "全部员工";
            this.checkEdit1.Checked = true;
            this.checkEdit1.Enabled = false;
            DXButton[] vButtons = { this.DXButton1, this.DXButton2, this.DXButton3, this.DXButton4 };
            string[] vTexts = { "添加", "移除", "确定", "关闭" };
            FlowLayoutPanel vBar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            vBar.Controls.Add(this.checkEdit1);
            for (int i = 0; i < vButtons.Length; i++)
            {
                vButtons[i].Name = "DXButton" + (i + 1);
                vButtons[i].Text = vTexts[i];
                vBar.Controls.Add(vButtons[i]);
            }
            this.DXButton1.Click += new System.EventHandler(this.DXButton1_Click);
            this.DXButton2.Click += new System.EventHandler(this.DXButton2_Click);
            this.DXButton3.Click += new System.EventHandler(this.DXButton3_Click);
            this.DXButton4.Click += new System.EventHandler(this.DXButton3_Click);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(vBar);
            this.Name = "PopupEditor4JobBillDetailUserExec";
            this.Size = new System.Drawing.Size(600, 280);
            this.ResumeLayout(false);
        }

        private void InitializeView()
        {
        }

        /// <summary>
        /// 弹出前：编辑当前明细的执行人集合（单元格的值），可用数量为明细的制作数量
        /// </summary>
        public override bool QueryPopUp(object sender, DevExpress.XtraEditors.Controls.TextEditStyles editStyle)
        {
            this.UserExecSource = ((DevExpress.XtraEditors.PopupContainerEdit)sender).EditValue as JobBillDetailUserExecLister;
            // Returns true when the cell holds no lister; in that case mAssertQtyCanUsed keeps the
            // value from the previous popup.
            if (this.UserExecSource == null) return true;
            this.mAssertQtyCanUsed = this.UserExecSource.ParentJobBillDetail.Number;
            // The employee tree is filled only on the first popup and reused after that. Each
            // node's Tag holds the User object that 添加 reads.
            if (this.treeList1.Nodes.Count == 0)
                foreach (Wellario.EMS.Models.HRM.User vUser in Wellario.EMS.ClientsCore.EMSBuffers.HRM.Users)
                    this.treeList1.AppendNode(new object[] { vUser.Name }, null).Tag = vUser;
            this.gridControl.DataSource = null;
            this.gridControl.DataSource = this.UserExecSource.List;
            return false;
        }

        public override object QueryResultValue(object curResultValue)
        {
            this.gridControl.EndEdit();
            return this.UserExecSource ?? curResultValue;
        }

        /// <summary>
        /// 所选员工为执行人，制作数量为明细的制作数量
        /// </summary>
        private void DXButton1_Click(object sender, System.EventArgs e)
        {
            // With no focused node, or a node whose Tag is not a User, nothing is added.
            Wellario.EMS.Models.HRM.User vUser = this.treeList1.FocusedNode == null ? null : this.treeList1.FocusedNode.Tag as Wellario.EMS.Models.HRM.User;
            if (vUser == null) return;
            this.gridControl.EndEdit();
            JobBillDetail vDetail = this.UserExecSource.ParentJobBillDetail;
            // Each add appends a new row, even for an employee already listed, and gives it the
            // detail's whole quantity.
            this.UserExecSource.List.Add(new JobBillDetailUserExec { JobBillCode = vDetail.ParentBillCode, JobBillDetailId = vDetail.Id, UserCode = vUser.Code, Acc4UserName = vUser.Name, Number = this.mAssertQtyCanUsed });
            this.gridControl.DataSource = null;
            this.gridControl.DataSource = this.UserExecSource.List;
        }

        /// <summary>
        /// 移除当前执行人（已保存的放入待删除集合）
        /// </summary>
        private void DXButton2_Click(object sender, System.EventArgs e)
        {
            JobBillDetailUserExec vExec = this.viewExecUser.GetFocusedRow() as JobBillDetailUserExec;
            if (vExec == null) return;
            this.UserExecSource.List.Remove(vExec);
            // Saved rows also go into List2Delete, while new rows are simply dropped.
            if (!vExec.IsNew) this.UserExecSource.List2Delete.Add(vExec);
            this.gridControl.DataSource = null;
            this.gridControl.DataSource = this.UserExecSource.List;
        }

        private void DXButton3_Click(object sender, System.EventArgs e)
        {
            base.CloseUpPopup();
        }

        protected bool OnSelect()
        {
            return true;
        }

        /// <summary>
        /// Example: for a detail with Number 10 and three executors, one of them at 制作数量 0,
        /// NumberUsed is 2 and this property is 8.
        /// </summary>
        private decimal NumberCanUse
        {
            get
            {
                return (this.mAssertQtyCanUsed - this.NumberUsed);
            }
        }

        /// <summary>
        /// Counts the executors in the grid's bound list (the lister's List) who have not refused,
        /// one unit each regardless of any quantity. It reads the list through the binding context,
        /// so it follows the rows as bound, not a separate copy. An executor refuses by a 制作数量 of
        /// 0 (such a row is not ready to commit).
        /// </summary>
        private decimal NumberUsed
        {
            get
            {
                System.Collections.IList source = ((CurrencyManager) this.gridControl.BindingContext[this.gridControl.DataSource]).List;
                decimal num = 0M;
                if (source != null)
                {
                    // Every bound item is cast to JobBillDetailUserExec, so an item of any other
                    // type throws InvalidCastException.
                    foreach (JobBillDetailUserExec info in source)
                    {
                        if (info.Number != 0M)
                        {
                            num++;
                        }
                    }
                }
                return num;
            }
        }

        static PopupEditor4JobBillDetailUserExec() {
            HappyToLogMsg.Startup();
        }
    }
}
