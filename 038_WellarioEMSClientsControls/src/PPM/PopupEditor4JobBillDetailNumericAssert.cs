/*
 * Popup panel for a grid cell whose value is a JobBillDetailNumericAssertLister. It binds the
 * lister's List to a grid for in-place editing and adds count rows stamped with the parent detail
 * and the current user. When it closes, it hands the same lister back as the cell's value.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class PopupEditor4JobBillDetailNumericAssert : DXPopupContainerPanel
    {
        private IContainer components;
        private JobBillDetailNumericAssertLister dataSource;
        private DXButton DXButton1;
        private DXButton DXButton2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView;

        public PopupEditor4JobBillDetailNumericAssert()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new GridView();
            this.DXButton1 = new DXButton();
            this.DXButton2 = new DXButton();
            this.SuspendLayout();
            this.gridView.Columns.AddVisible("AssertCode", "计数设备编号");
            this.gridView.Columns.AddVisible("Acc4AssertName", "计数设备名称");
            this.gridView.Columns.AddVisible("Acc4AssertNumberName", "计数项目名称");
            this.gridView.Columns.AddVisible("NumberProduce", "生产数量");
            this.gridView.Columns.AddVisible("NumberWaste", "浪费数量");
            this.gridView.Columns.AddVisible("WasteReason", "浪费原因");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Dock = DockStyle.Fill;
            this.DXButton1.Name = "DXButton1";
            this.DXButton1.Text = "新增计数";
            this.DXButton1.Dock = DockStyle.Bottom;
            this.DXButton1.Click += new EventHandler(this.DXButton1_Click);
            this.DXButton2.Name = "DXButton2";
            this.DXButton2.Text = "确定";
            this.DXButton2.Dock = DockStyle.Bottom;
            this.DXButton2.Click += new EventHandler(this.DXButton2_Click);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.DXButton1);
            this.Controls.Add(this.DXButton2);
            this.Name = "PopupEditor4JobBillDetailNumericAssert";
            this.Size = new System.Drawing.Size(600, 260);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 弹出前：编辑当前明细的计数集合（单元格的值）
        /// </summary>
        public override bool QueryPopUp(object sender, DevExpress.XtraEditors.Controls.TextEditStyles editStyle)
        {
            this.dataSource = ((PopupContainerEdit)sender).EditValue as JobBillDetailNumericAssertLister;
            // Clearing the data source first makes the grid rebind even when the same list object
            // is assigned again.
            this.gridControl.DataSource = null;
            this.gridControl.DataSource = this.dataSource == null ? null : this.dataSource.List;
            // Returns true only when the cell holds no lister, the same answer the executor editor
            // gives in that case.
            return this.dataSource == null;
        }

        public override object QueryResultValue(object curResultValue)
        {
            // Ending the edit pushes a cell that is still being typed into the list before the
            // lister is returned.
            this.gridControl.EndEdit();
            return this.dataSource ?? curResultValue;
        }

        /// <summary>
        /// 新增一条计数，属当前明细，计数员工为当前用户
        /// </summary>
        private void DXButton1_Click(object sender, EventArgs e)
        {
            this.gridControl.EndEdit();
            // Needs the lister that QueryPopUp bound.
            JobBillDetail vDetail = this.dataSource.ParentJobBillDetail;
            this.dataSource.List.Add(new JobBillDetailNumericAssert { JobBillCode = vDetail.ParentBillCode, JobBillDetailId = vDetail.Id, OperUserCode = Wellario.EMS.ClientsCore.Majordomo.CurSession.User.Code, Acc4OperUserName = Wellario.EMS.ClientsCore.Majordomo.CurSession.User.Name });
            this.gridControl.DataSource = null;
            this.gridControl.DataSource = this.dataSource.List;
        }

        private void DXButton2_Click(object sender, EventArgs e)
        {
            base.CloseUpPopup();
        }

        static PopupEditor4JobBillDetailNumericAssert() {
            HappyToLogMsg.Startup();
        }
    }
}
