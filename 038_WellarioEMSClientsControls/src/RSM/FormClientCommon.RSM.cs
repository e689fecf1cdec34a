/*
 * Hooks three collection presenter events to static handlers. The handlers open the cash,
 * charge-up and gathering-progress forms as modal dialogs, built from the event data, and dispose
 * each form when it closes.
 */
using Wellario.EMS.ClientsControls.RSM;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls
{
    public partial class FormClientCommon
    {
        /// <summary>
        /// 收款：工作单提交时的现款、挂账收款窗体与收款进度
        /// </summary>
        partial void PresentHandlers4RSM()
        {
            // Removing before adding keeps a single subscription even if this runs more than once.
            // Removing a handler that is not subscribed does nothing.
            EMSPresenter.RSM.OnPresentFormCashGathering4JobBill -= OnPresentFormCashGathering4JobBill;
            EMSPresenter.RSM.OnPresentFormCashGathering4JobBill += OnPresentFormCashGathering4JobBill;
            EMSPresenter.RSM.OnPresentFormChargeUpGathering4JobBill -= OnPresentFormChargeUpGathering4JobBill;
            EMSPresenter.RSM.OnPresentFormChargeUpGathering4JobBill += OnPresentFormChargeUpGathering4JobBill;
            EMSPresenter.RSM.OnFormJobBillGatheringProcess -= OnFormJobBillGatheringProcess;
            EMSPresenter.RSM.OnFormJobBillGatheringProcess += OnFormJobBillGatheringProcess;
        }

        static void OnPresentFormCashGathering4JobBill(object sender, EMSPresenter.RSM.EventArgs4PresentFormCashGathering4JobBill e)
        {
            // ShowDialog blocks the raising code until the form closes, and the using block then
            // disposes it.
            using (FormCashGathering4JobBill frm = new FormCashGathering4JobBill(e)) frm.ShowDialog();
        }

        static void OnPresentFormChargeUpGathering4JobBill(object sender, EMSPresenter.RSM.EventArgs4PresentFormChargeUpGathering4JobBill e)
        {
            using (FormChargeUpGathering4JobBill frm = new FormChargeUpGathering4JobBill(e)) frm.ShowDialog();
        }

        static void OnFormJobBillGatheringProcess(object sender, EMSPresenter.RSM.EventArgs4PresentFormJobBillGatheringProcess e)
        {
            // Only the job bill code from the event data reaches this form.
            using (FormJobBillGatheringProcess frm = new FormJobBillGatheringProcess(e.JobBillCode)) frm.ShowDialog();
        }
    }
}
