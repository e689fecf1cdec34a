/*
 * Problem bill list tied to one job bill code, which is null when the parameterless constructor is
 * used. Loading, the new button and every operation reported by an opened bill form all call
 * Commit, and OnCommit reloads the viewer through Helper4Present4PPM.QueryJobBillRelated with the
 * stored code, so the list is requeried after each edit.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;

    internal class FormProblemBills : DXFrmTitle, IDXFrmTitle
    {
        private DXDgvViewer dxDgvViewer;
        private DXButton btnNew;
        private string mJobBillCode;

        /// <summary>
        /// 由菜单打开：列出所有作业单的
        /// </summary>
        public FormProblemBills() : this(null)
        {
        }

        public FormProblemBills(string jobBillCode)
        {
            // Stored before InitializeComponent because the viewer caption built there appends
            // this code; a null code adds nothing to the caption.
            mJobBillCode = jobBillCode;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dxDgvViewer = Helper4Present4PPM.AddBillsViewer(this, "问题件：" + mJobBillCode);
            this.dxDgvViewer.OnUserStrike += new EventHandler<EventArgs>(this.dxDgvViewer_OnUserStrike);
            this.btnNew = Helper4Present4PPM.AddNewButton(this, new EventHandler(this.btnNew_Click));
            this.Load += new EventHandler(this.BillsForm_Load);
            this.Name = "FormProblemBills";
        }

        /// <summary>
        /// 查询本作业单的问题件
        /// </summary>
        public override void OnCommit()
        {
            Helper4Present4PPM.QueryJobBillRelated(dxDgvViewer, typeof(ProblemBill), mJobBillCode);
        }

        private void BillsForm_Load(object sender, EventArgs e)
        {
            Commit();
        }

        private void dxDgvViewer_OnUserStrike(object sender, EventArgs e)
        {
            // A strike with no selected row does nothing.
            if (dxDgvViewer.SelectedKeyValue != null)
                Helper4Present4PPM.PresentBill(typeof(ProblemBill), dxDgvViewer.SelectedKeyValue, BillOperateHandler1, BillOperateHandler2, BillOperateHandler3);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ProblemBill vBill = new ProblemBill();
            // The new bill carries this form's job bill code, null when opened without one;
            // listening with the three handlers makes the list requery after the bill is operated
            // on.
            vBill.JobBillCode = mJobBillCode;
            Helper4Present4PPM.Listen(FormBill.Present(vBill), BillOperateHandler1, BillOperateHandler2, BillOperateHandler3);
        }

        private void BillOperateHandler1(object sender, FormBillOnBillOperateEventArgs e)
        {
            Commit();
        }

        private void BillOperateHandler2(object sender, FormBillOnBillOperateEventArgs e)
        {
            Commit();
        }

        private void BillOperateHandler3(object sender, FormBillOnBillOperateEventArgs e)
        {
            Commit();
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormProblemBills()
        {
            HappyToLogMsg.Startup();
        }
    }
}
