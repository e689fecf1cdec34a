/*
 * Lists the outsourcing bills linked to one job bill, with open and new actions. Load calls the
 * inherited Commit, and the OnCommit override queries OutSourcingBill rows for mJobBillCode into
 * the viewer. Opening a row or creating a bill attaches add, modify and save listeners, and each
 * of them calls Commit to refresh the list. New bills are prefilled with the job bill code, title
 * and customer name.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.PPM;
using System;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 客户外发单
    /// </summary>
    internal class FormOutSourcingBills : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Grid whose selected key picks the bill to open.
        /// </summary>
        private DXDgvViewer dxDgvViewer;
        private DXButton btnNew;
        /// <summary>
        /// Query key and prefill for new bills; null through the parameterless constructor.
        /// </summary>
        private string mJobBillCode;
        private string mJobBillTitle;
        private string mCustomerName;

        /// <summary>
        /// 由菜单打开：列出所有作业单的
        /// </summary>
        public FormOutSourcingBills() : this(null, null, null)
        {
        }

        public FormOutSourcingBills(string jobBillCode, string jobBillTitle, string customerName)
        {
            // Set before InitializeComponent, which puts mJobBillCode into the viewer caption.
            mJobBillCode = jobBillCode;
            mJobBillTitle = jobBillTitle;
            mCustomerName = customerName;
            InitializeComponent();
        }

        /// <summary>
        /// A null code leaves the caption as just "委外加工单：".
        /// </summary>
        private void InitializeComponent()
        {
            this.dxDgvViewer = Helper4Present4PPM.AddBillsViewer(this, "委外加工单：" + mJobBillCode);
            this.dxDgvViewer.OnUserStrike += new EventHandler<EventArgs>(this.dxDgvViewer_OnUserStrike);
            this.btnNew = Helper4Present4PPM.AddNewButton(this, new EventHandler(this.btnNew_Click));
            this.Load += new EventHandler(this.OnQuery);
            this.Name = "FormOutSourcingBills";
        }

        /// <summary>
        /// 查询本作业单的委外加工单
        /// </summary>
        public override void OnCommit()
        {
            // Each Commit reruns this query, so it also serves as the refresh.
            Helper4Present4PPM.QueryJobBillRelated(dxDgvViewer, typeof(OutSourcingBill), mJobBillCode);
        }

        private void dxDgvViewer_OnUserStrike(object sender, EventArgs e)
        {
            // A null key means no row is selected, and nothing opens.
            if (dxDgvViewer.SelectedKeyValue != null)
                Helper4Present4PPM.PresentBill(typeof(OutSourcingBill), dxDgvViewer.SelectedKeyValue, OnBillAdded, OnBillModified, OnBillSaved);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Only the job bill code, title and customer name are prefilled; nothing else is
            // copied from the list.
            OutSourcingBill vBill = new OutSourcingBill();
            vBill.JobBillCode = mJobBillCode;
            vBill.JobBillTitle = mJobBillTitle;
            vBill.CustomerName = mCustomerName;
            // The form returned by Present gets the same refresh listeners as an opened row.
            Helper4Present4PPM.Listen(FormBill.Present(vBill), OnBillAdded, OnBillModified, OnBillSaved);
        }

        /// <summary>
        /// 单据发生过新增操作侦听器。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnBillAdded(object sender, FormBillOnBillOperateEventArgs e)
        {
            // Requery after an add.
            Commit();
        }

        /// <summary>
        /// 单据发生过修改操作侦听器。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnBillModified(object sender, FormBillOnBillOperateEventArgs e)
        {
            // Requery after a modification.
            Commit();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnBillSaved(object sender, FormBillOnBillOperateEventArgs e)
        {
            // Requery after a save.
            Commit();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnQuery(object sender, EventArgs e)
        {
            // Initial query on Load.
            Commit();
        }

        /// <summary>
        /// 确认关闭。
        /// </summary>
        /// <returns></returns>
        bool IDXFrmTitle.OnConfirmClose()
        {
            // Closing is always allowed.
            return true;
        }
    }
}
