/*
 * Edits the used-material rows of a job bill detail in a grid bound directly to the list of the
 * JobBillDetailUsedMaterialLister held as the editor's value, so grid edits land in that list.
 * QueryResultValue returns the same lister, and the add button appends a row; OK and Close both
 * only close.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.XtraEditors;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;

    public class PopupEditor4JobBillDetailUsedMaterial : DXPopupContainerPanel
    {
        private DXButton btnOK;
        private DXButton btnCancel;
        private DXButton btnAdd;
        private IContainer components = null;

        private JobBillDetailUsedMaterialLister mLister;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        public PopupEditor4JobBillDetailUsedMaterial()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOK = new DXButton();
            this.btnCancel = new DXButton();
            this.btnAdd = new DXButton();
            this.SuspendLayout();
            this.gridView.Columns.AddVisible("MaterialCode", "耗材编号");
            this.gridView.Columns.AddVisible("Acc4MaterialName", "耗材名称");
            this.gridView.Columns.AddVisible("Acc4MaterialUnit", "耗材用料单位");
            this.gridView.Columns.AddVisible("NumberUsed", "用料数量");
            this.gridView.Columns.AddVisible("NumberWaste", "浪费数量");
            this.gridView.Columns.AddVisible("WasteReson", "浪费原因");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Dock = DockStyle.Fill;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "新增用料";
            this.btnAdd.Dock = DockStyle.Bottom;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确定";
            this.btnOK.Dock = DockStyle.Bottom;
            this.btnOK.Click += new EventHandler(this.btnClose_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "关闭";
            this.btnCancel.Dock = DockStyle.Bottom;
            this.btnCancel.Click += new EventHandler(this.btnClose_Click);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "PopupEditor4JobBillDetailUsedMaterial";
            this.Size = new System.Drawing.Size(600, 260);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 弹出前：编辑当前明细的用料集合（单元格的值）
        /// </summary>
        public override bool QueryPopUp(object sender, DevExpress.XtraEditors.Controls.TextEditStyles editStyle)
        {
            this.mLister = ((PopupContainerEdit)sender).EditValue as JobBillDetailUsedMaterialLister;
            // Resetting to null first makes the grid read the list again even when the same object
            // is assigned.
            this.gridControl.DataSource = null;
            this.gridControl.DataSource = this.mLister == null ? null : this.mLister.List;
            return this.mLister == null;
        }

        public override object QueryResultValue(object curResultValue)
        {
            // Commits the cell being edited before the value is handed back; with no lister the
            // value stays as it was.
            this.gridControl.EndEdit();
            return this.mLister ?? curResultValue;
        }

        /// <summary>
        /// 新增一条用料，属当前明细，用料员工为当前用户
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.gridControl.EndEdit();
            JobBillDetail vDetail = this.mLister.ParentJobBillDetail;
            // The new row takes the bill code and id of the lister's parent detail, relying on a
            // lister set at popup, and the session user as operator.
            this.mLister.List.Add(new JobBillDetailUsedMaterial { JobBillCode = vDetail.ParentBillCode, JobBillDetailId = vDetail.Id, OperUserCode = Majordomo.CurSession.User.Code, Acc4OperUserName = Majordomo.CurSession.User.Name });
            this.gridControl.DataSource = null;
            this.gridControl.DataSource = this.mLister.List;
        }

        static PopupEditor4JobBillDetailUsedMaterial()
        {
            HappyToLogMsg.Startup();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.CloseUpPopup();
        }
    }
}
