/*
 * Profit and loss report: OnCommit sends the accounting period range and the selected shops to
 * RPT_Report4FAMProfitAndLoss and binds the result. Each of the four period editors commits again
 * on change, and the date editor resets the conditions before committing.
 */
using System;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.RPT
{
    [EMSCaption("损益表报表")]
    public sealed partial class FormReport4FAMProfitAndLoss : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 按会计期间范围、门店列出损益类科目（6 开头的一级科目）的借贷发生额与结余，末行为本期利润
        /// </summary>
        public override void OnCommit()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // Period bounds are passed as the panel returns them, without the date formatting used
            // by the other reports.
            vConditions.Add("AccPIDStart", _pnlAccPID.AccPIDStart);
            vConditions.Add("AccPIDEnd", _pnlAccPID.AccPIDEnd);
            // No shop selection is sent as an empty string.
            vConditions.Add("ShopCodes", _ckbShops.SelectedShopCodes ?? "");
            dgvViewer1.DataSource = RPT.Report4RPT.Query(typeof(Wellario.EMS.Models.RPT.Report4Sum4CaiWu4SunYiView), "RPT_Report4FAMProfitAndLoss", vConditions);
        }

        private void deAccountMonth1_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void deAccountMonth2_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void deAccountMonth3_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }


        private void deAccountMonth4_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Reset comes before commit, so the query runs on the restored conditions rather than
            // the edited ones.
            ResetConditions();

            Commit();
        }
    }
}
