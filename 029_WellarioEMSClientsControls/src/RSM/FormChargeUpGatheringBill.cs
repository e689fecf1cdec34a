using System.Windows.Forms;
using Dalsalia.Common.Utilities;
using Dalsalia.Data.Models;
using DXGrid = DevExpress.XtraGrid;
using DXGridViews = DevExpress.XtraGrid.Views;
using BillM = Wellario.EMS.Models.GSS;
using RSM = Wellario.EMS.Models.RSM;
using ResDalsaliaUIWinForms4DXperienceMenus = Dalsalia.UI.WinForms4DXperience.Resources.Menus;
using DevExpress.XtraEditors;
using ReportBasedDataSA = QuaveroUHMSClient.BasedDataSA.Reports;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.RSM;
using Wellario.EMS.ClientsCore;
using QuaveroUHMSClient.PropertyForms.Resources;
using RSMMasterDetailSkinBillRender = Wellario.EMS.ClientsControls.MasterDetailSkinBillRenders.RSM;
using Wellario.EMS.ClientsControls.QueryPanel.PP;
using GSS = Wellario.EMS.Models.GSS;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 电脑充值缴费单窗口
    /// </summary>
    public sealed partial class FormChargeUpGatheringBill : FormBill, IFormBill, IMoreTabButton
    {
        /// <summary>
        /// 当前充值缴费单
        /// </summary>
        private global::Wellario.EMS.Models.RSM.ChargeUpGatheringBill CurChargeUpGatheringBill { get { return this.CurBill as global::Wellario.EMS.Models.RSM.ChargeUpGatheringBill; } }
        /// <summary>
        /// Any bill operation hides this top-up window and then reprints the bill.
        /// </summary>
        private void OnFormBill_BillOperate(object sender, FormBillOnBillOperateEventArgs e)
        {
            // Hidden before the reprint, so the window stays out of view while it prints.
            this.Visible = false;
            // Reprints whichever bill is current; the operation kind in e is not checked.
            this.BillReprint();
        }
    }
}
