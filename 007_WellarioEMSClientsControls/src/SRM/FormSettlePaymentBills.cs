/*
 * Lists settlement payment bills in a bench query grid and opens a bill when the user
 * double-clicks a row. OnQuery turns the presenter's Filter, usually one of the two dictionary
 * filters below, into parameters for the remote SRM_SettlePaymentBills view. OnDelivery reloads
 * the selected rows by code, and the double-click handler assigns the first of them to CurBill,
 * whose setter opens it.
 */
namespace Wellario.EMS.ClientsControls.SRM
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Benchs;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.SRM;

    /// <summary>
    /// 结算付款单列表-工作台：列出与呈现者的过滤条件相关的结算付款单，双击打开单据
    /// </summary>
    public sealed class FormSettlePaymentBills : BenchQuery, IBenchQuery, IBench
    {
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer;
        private Bill mCurBill;

        public FormSettlePaymentBills()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前结算付款单：设置时打开其单据窗体
        /// </summary>
        public Bill CurBill
        {
            get { return mCurBill; }
            // Assigning null only clears the field; any other bill is also passed to
            // FormBill.Present.
            set { mCurBill = value; if (value != null) FormBill.Present(value); }
        }

        /// <summary>
        /// 按过滤条件（相关的现付单或应付单编号）查询结算付款单
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>();
            // Both keys are seeded with empty strings so the view always gets both parameters,
            // e.g. FilterRelatedBusinessBill4ChargeUp("X1") yields ChargeUpPaymentBillCode "X1"
            // and CashPaymentBillCode "". A Filter that is not such a dictionary leaves both
            // empty, and null values are also sent as "".
            vParameters["CashPaymentBillCode"] = vParameters["ChargeUpPaymentBillCode"] = "";
            if (Filter is IDictionary<string, object>)
                foreach (KeyValuePair<string, object> vPair in (IDictionary<string, object>)Filter) vParameters[vPair.Key] = vPair.Value ?? "";
            return Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(SettlePaymentBill).FullName, "SRM_SettlePaymentBills", vParameters, null);
        }

        /// <summary>
        /// 交付所选的结算付款单（由编号加载）
        /// </summary>
        public override object OnDelivery(ArrayList keyValues)
        {
            List<Bill> vBills = new List<Bill>();
            // A null key list gives an empty result; keys whose load returns no Bill are dropped,
            // so the list can be shorter than the selection.
            foreach (object vCode in keyValues ?? new ArrayList())
            {
                Bill vBill = Majordomo.CurRemoteProxy.OnLoad(typeof(SettlePaymentBill).FullName, vCode.ToString()).Data as Bill;
                if (vBill != null) vBills.Add(vBill);
            }
            return vBills;
        }

        /// <summary>
        /// 双击：打开所选的结算付款单
        /// </summary>
        private void dgvViewer_OnUserStrike(object sender, EventArgs e)
        {
            List<Bill> vBills = (List<Bill>)OnDelivery(dgvViewer.SelectedKeyValues);
            // Only the first loaded bill is opened; with nothing selected or loaded nothing
            // happens.
            if (vBills.Count > 0) CurBill = vBills[0];
        }

        private void InitializeComponent()
        {
            this.dgvViewer = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.SuspendLayout();
            this.dgvViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvViewer.Name = "dgvViewer";
            this.dgvViewer.KeyColumnName = "Code";
            this.dgvViewer.OnUserStrike += new EventHandler<EventArgs>(this.dgvViewer_OnUserStrike);
            this.Controls.Add(this.dgvViewer);
            this.Name = "FormSettlePaymentBills";
            this.Title = "结算付款单";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 过滤条件：与现付单相关的结算付款单
    /// </summary>
    public sealed class FilterRelatedBusinessBill4CashPaymentBill : Dictionary<string, object>
    {
        public FilterRelatedBusinessBill4CashPaymentBill(string cashPaymentBillCode)
        {
            this["CashPaymentBillCode"] = cashPaymentBillCode;
        }
    }

    /// <summary>
    /// 过滤条件：结算过应付单的结算付款单
    /// </summary>
    public sealed class FilterRelatedBusinessBill4ChargeUp : Dictionary<string, object>
    {
        public FilterRelatedBusinessBill4ChargeUp(string chargeUpPaymentBillCode)
        {
            this["ChargeUpPaymentBillCode"] = chargeUpPaymentBillCode;
        }
    }
}
