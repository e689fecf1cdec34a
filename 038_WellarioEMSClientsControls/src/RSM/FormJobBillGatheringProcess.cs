/*
 * Read-only list of all cash and charge-up gathering bills of one job bill. The constructor
 * queries both bill types by JobBillCode and maps each bill to an anonymous row with code,
 * business date, amount and checked flag, which a non-editable grid shows. Commit does nothing,
 * and closing needs no confirmation.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Models.GSS;

using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls.RSM {
    /// <summary>
    ///     业务票收款流程窗体
    /// </summary>
    internal sealed partial class FormJobBillGatheringProcess: DXFrmTitle, IDXFrmTitle {
        #region 构造方法

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        /// <summary>
        ///     列出工作单的全部收款单（现款与挂账）
        /// </summary>
        internal FormJobBillGatheringProcess(string jobBillCode) {
            InitializeComponent();
            // Text is already set by InitializeComponent, so the header is that caption plus the
            // code.
            HeaderText = Text + " " + jobBillCode;
            // One input set serves both queries.
            System.Collections.Generic.Dictionary<string, object> inputs = new System.Collections.Generic.Dictionary<string, object> { { "JobBillCode", jobBillCode } };
            System.Collections.ArrayList bills = new System.Collections.ArrayList();
            foreach (System.Type type in new[] { typeof(CashGatheringBill), typeof(ChargeUpGatheringBill) }) {
                Dalsalia.Common.Interoperation.Result result = Majordomo.CurRemoteProxy.OnQuery(type.FullName, "", inputs, false);
                // A failed query, or data that is not a collection, is skipped so the other bill
                // type can still be listed. Amount is read by reflection on each type because the
                // two bill types each declare it.
                if (!result.Succeed || !(result.Data is System.Collections.ICollection)) continue;
                // 两种收款单各有其金额属性：按列取值成同一行类型，表格方可同列显示
                foreach (Wellario.EMS.Models.Bill bill in (System.Collections.ICollection)result.Data) bills.Add(new { bill.Code, bill.BusiDate, Amount = type.GetProperty("Amount").GetValue(bill, null), bill.IsChecked });
            }
            // Cash bills come first, then charge-up bills. Grid columns bind by the anonymous
            // type's property names Code, BusiDate, Amount and IsChecked.
            gridControl.DataSource = bills;
        }

        /// <summary>
        ///     设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridView.Columns.AddVisible("Code", "单号");
            this.gridView.Columns.AddVisible("BusiDate", "日期");
            this.gridView.Columns.AddVisible("Amount", "金额");
            this.gridView.Columns.AddVisible("IsChecked", "已审核");
            this.gridView.OptionsBehavior.Editable = false;
            this.Controls.Add(this.gridControl);
            this.gridControl.BringToFront();
            this.Padding = new Padding(0, 0, 0, 50);
            this.Name = "FormJobBillGatheringProcess";
            this.Text = "工作单收款进度";
            this.ResumeLayout(false);
        }

        #endregion

        #region Implementation of IDXFrmTitle

        void IDXFrmTitle.OnCommit() {}

        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion
    }
}
