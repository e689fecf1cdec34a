/*
 * Bill form for OutSourcingBill records whose fields are shown and edited through a
 * Helper4Present4PPM.BillEditors. OnFill loads the current bill into those editors, and
 * OnSaveVerifying returns whatever the editors' Save returns for the current bill. Check and
 * anti-check verification always pass.
 */
#region

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.PPM;

#endregion

// ReSharper disable once CheckNamespace
namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary> 窗体- 外发加工单</summary>
    public sealed class FormOutSourcingBill : FormBill, IFormBill, IMoreTabButton
    {
        private Helper4Present4PPM.BillEditors mEditors;

        public FormOutSourcingBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Arguments after the model type come in pairs: a field name followed by its caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.mEditors = new Helper4Present4PPM.BillEditors(this, typeof(OutSourcingBill), "!Code", "单号", "!JobBillCode", "作业单号", "!JobBillTitle", "作业单", "!CustomerName", "客户", "SupplierCode", "加工商", "Specifications", "规格", "Amount", "金额", "DeliveryRequireTime", "交货要求");
            this.Name = "FormOutSourcingBill";
            this.Text = "委外加工单";
        }

        public override void OnFill()
        {
            mEditors.Fill(CurOutSourcingBill);
        }

        public override bool OnSaveVerifying()
        {
            return mEditors.Save(CurOutSourcingBill);
        }

        static FormOutSourcingBill()
        {
            HappyToLogMsg.Startup();
        }

        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// The getter uses "as", so it is null when CurBill is not an OutSourcingBill, and Fill and
        /// Save then receive null.
        /// </summary>
        private OutSourcingBill CurOutSourcingBill
        {
            get { return CurBill as OutSourcingBill; }
            set { CurBill = value; }
        }
    }
}
