using System;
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
    /// 电脑补录缴费单窗口
    /// </summary>
    public sealed partial class FormSettleGatheringBill : FormBill, IFormBill
    {
        /// <summary>
        /// 当前缴费单
        /// </summary>
        private global::Wellario.EMS.Models.RSM.SettleGatheringBill CurSettleGatheringBill { get { return this.CurBill as global::Wellario.EMS.Models.RSM.SettleGatheringBill; } }
        /// <summary>
        /// Any edited cell in this grid view triggers a recount of the received amount, so the
        /// total always reflects the latest cell values.
        /// </summary>
        private void OnGridView4OpabillTreatCell_ValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Runs after every cell change, not only for amount columns.
            this.CountShishouMoney();
        }
        /// <summary>
        /// 功能权限：检测票折可用性
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Always allows the reverse check; no condition on the current bill is tested.
            return true;
        }
        /// <summary>
        /// 单据加载后状态
        /// </summary>
        private void OnFormBill_Load(object sender, EventArgs e)
        {
            // Hands off to the base load routine with null sender and args, so that routine must
            // not rely on either.
            this.FormBill_Load(null, null);
        }
        /// <summary>
        /// 布局导出
        /// </summary>
        private void OnDxDgvViewerLayout_Export(object sender, DXDgvViewerLayoutExportEventArgs e)
        {
        }
    }
}
