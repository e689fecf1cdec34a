/*
 * Edit form for a logistics bill on FormBill. A BillEditors object from Helper4Present4PPM is set
 * up with property name and caption pairs. OnFill copies the current bill into those editors, and
 * OnSaveVerifying copies them back, passing only if that succeeds. The anti-check hook always
 * passes.
 */
using Wellario.Common.Utilities;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.PPM;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 物流单
    /// </summary>
    public sealed class FormLogisticsBill : FormBill, IFormBill, IMoreTabButton
    {
        /// <summary>
        /// Owns the editors for the listed bill properties; both OnFill and OnSaveVerifying go
        /// through it.
        /// </summary>
        private Helper4Present4PPM.BillEditors mEditors;

        public FormLogisticsBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// After the form and the type, the arguments alternate property name then caption, for
        /// example "Phone" then "电话".
        /// </summary>
        private void InitializeComponent()
        {
            this.mEditors = new Helper4Present4PPM.BillEditors(this, typeof(LogisticsBill), "!Code", "单号", "!JobBillCode", "作业单号", "!JobBillTitle", "作业单", "CustomerName", "客户", "CustomerChargeUser", "联系人", "Phone", "电话", "Address", "地址", "SupplierCode", "物流商", "ExpressBillCode", "快递单号", "ExpressBillAmount", "运费", "Description", "说明");
            this.Name = "FormLogisticsBill";
            this.Text = "物流单";
        }

        public override void OnFill()
        {
            // The typed view is null if CurBill is not a LogisticsBill.
            mEditors.Fill(CurLogisticsBill);
        }

        public override bool OnSaveVerifying()
        {
            // Save verification takes its result entirely from the editors' Save.
            return mEditors.Save(CurLogisticsBill);
        }

        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Undoing a check is never blocked by this form.
            return true;
        }

        /// <summary>
        /// 当前物流单
        /// </summary>
        LogisticsBill CurLogisticsBill { get => CurBill as LogisticsBill; set => CurBill = value; }
    }
}
