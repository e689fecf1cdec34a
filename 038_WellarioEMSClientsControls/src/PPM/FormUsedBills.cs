/*
 * Read-only list of the INM requisition bills (UsedBill) linked to one job bill. On Load the
 * inherited Commit is called, and the OnCommit override queries rows for mJobBillCode into the
 * viewer. Striking a row opens that bill with add, modify and save listeners, and each listener
 * calls Commit to refresh the list. There is no New button, so bills cannot be created from here.
 */
using System;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.PPM;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 客户申领单
    /// </summary>
    internal class FormUsedBills : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Grid whose selected key identifies the bill to open.
        /// </summary>
        private DXDgvViewer dxDgvViewer;
        /// <summary>
        /// The only query key; this form requires it through its constructor.
        /// </summary>
        private string mJobBillCode;

        public FormUsedBills(string jobBillCode)
        {
            // Assigned before InitializeComponent, which uses it in the viewer caption.
            mJobBillCode = jobBillCode;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dxDgvViewer = Helper4Present4PPM.AddBillsViewer(this, "领用单：" + mJobBillCode);
            this.dxDgvViewer.OnUserStrike += new EventHandler<EventArgs>(this.dxDgvViewer_OnUserStrike);
            this.Load += new EventHandler(this.BillsForm_Load);
            this.Name = "FormUsedBills";
        }

        /// <summary>
        /// 查询本作业单的领用单
        /// </summary>
        public override void OnCommit()
        {
            // The bill type comes from the INM models, not the PPM namespace this form lives in.
            Helper4Present4PPM.QueryJobBillRelated(dxDgvViewer, typeof(Wellario.EMS.Models.INM.UsedBill), mJobBillCode);
        }

        private void BillsForm_Load(object sender, EventArgs e)
        {
            // First fill of the list.
            Commit();
        }

        private void dxDgvViewer_OnUserStrike(object sender, EventArgs e)
        {
            // Ignored when no row is selected.
            if (dxDgvViewer.SelectedKeyValue != null)
                Helper4Present4PPM.PresentBill(typeof(Wellario.EMS.Models.INM.UsedBill), dxDgvViewer.SelectedKeyValue, OnBillAdded, OnBillModified, OnBillSaved);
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
