/*
 * Partial settle gathering bill form. A cell value change in the grid view wired to this handler
 * calls CountShishouMoney, the Load handler passes on to FormBill_Load, and the layout-export
 * handler is empty.
 */
using System;
using System.Windows.Forms;
using Dalsalia.Data.Models;
using DXGrid = DevExpress.XtraGrid;
using DXGridViews = DevExpress.XtraGrid.Views;
using BillM = Wellario.EMS.Models.GSS;
using RSM = Wellario.EMS.Models.RSM;
using DevExpress.XtraEditors;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using GSS = Wellario.EMS.Models.GSS;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 电脑补录缴费单窗口
    /// </summary>
    public sealed partial class FormSettleGatheringBill : FormBill, IFormBill
    {
        private void OnGridView4OpabillTreatCell_ValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The count is redone on every cell edit, whichever column changed.
            this.CountShishouMoney();
        }
        /// <summary>
        /// 单据加载后状态
        /// </summary>
        private void OnFormBill_Load(object sender, EventArgs e)
        {
            // FormBill_Load gets null for both sender and e, so it cannot use either argument
            // here.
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
