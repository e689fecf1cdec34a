/*
 * Petty gathering bill form that views the inherited CurBill as a PettyGatheringBill and
 * implements two IFormBill checks. The property's getter uses a plain type cast, so it yields null
 * when CurBill is null or holds a bill of another type, and its setter writes straight back to
 * CurBill. Both the verifying and the anti-verifying checks return true without testing anything,
 * so this form never blocks either step. The Load handler is empty.
 */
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
using Wellario.EMS.BusiWinForms.RSM;
using Wellario.EMS.ClientsCore;
using QuaveroUHMSClient.PropertyForms.Resources;
using RSMMasterDetailSkinBillRender = Wellario.EMS.ClientsControls.MasterDetailSkinBillRenders.RSM;
using Wellario.EMS.BusiWinForms;
using DevExpress.Skins;
using Dalsalia.UI.WinForms4DXperience.DXGridViewers;
using DevExpress.XtraGrid.Columns;
using Dalsalia.UI.WinForms4DXperience;
using GSS = Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.PP;
using Wellario.EMS.ClientsControlMessages.GSS;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 零散费用窗口
    /// </summary>
    public class FormPettyGatheringBill : FormBill, IFormBill
    {
        /// <summary>
        /// 当前零星费用
        /// </summary>
        private global::Wellario.EMS.Models.RSM.PettyGatheringBill CurPettyGatheringBill { get { return this.CurBill as global::Wellario.EMS.Models.RSM.PettyGatheringBill; } set { this.CurBill = value; } }
        /// <summary>
        /// 检测退款有效性
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            // No condition is tested, so every bill passes this check.
            return true;
        }
        /// <summary>
        /// 功能权限：检测票折可用性
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Like the check above, this returns true with no test and never refuses the bill.
            return true;
        }
        /// <summary>
        /// 表单加载
        /// </summary>
        private void OnFormBill_Load(object sender, EventArgs e)
        {
        }
    }
}
