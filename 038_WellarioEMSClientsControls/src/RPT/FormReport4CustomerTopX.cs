/*
 * Customer Top X report. OnCommit turns the date scope, rank size, unchecked-bill switch, related
 * user and role, and selected shops into conditions for RPT_Report4CustomerTopX and binds the
 * result. Every editor's change handler here calls Commit, so the report refreshes on each change;
 * the reset button restores the conditions first.
 */
using System;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.BDC;
using DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.ClientsControls.RPT
{
    [EMSCaption("客户Top X报表")]
    public partial class FormReport4CustomerTopX : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 按日期范围内工单的实收金额排出前 N 名客户；“制单”时含未审核的工单；可按销售或服务负责人员、门店限定
        /// </summary>
        public override void OnCommit()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // Both ends carry time to the second, so the scope is bounded by exact times rather
            // than whole days.
            vConditions.Add("Start", _pnlDateTimeScope.Start.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("End", _pnlDateTimeScope.End.ToString("yyyy-MM-dd HH:mm:ss"));
            // A rank size of zero or less falls back to 10: 0 gives 10, and 25 stays 25.
            vConditions.Add("Top", _gtxtRankedSize.Value > 0 ? _gtxtRankedSize.Value : 10);
            vConditions.Add("IncludeUnchecked", _checkEdit制单.Checked ? 1 : 0);
            // A null user or shop selection is sent as an empty string.
            vConditions.Add("UserCode", _cmbUsers.UserCode ?? "");
            // The role flag is 1 only for the second radio option; any other index, including no
            // selection, sends 0.
            vConditions.Add("UserIsService", _radioGroup相关人类别.SelectedIndex == 1 ? 1 : 0);
            vConditions.Add("ShopCodes", _ckbShops1.SelectedShopCodes ?? "");
            dXDgvViewer1.DataSource = Report4RPT.Query(typeof(Wellario.EMS.Models.RPT.Report4TopX4KeHuGongDanShiShouView), "RPT_Report4CustomerTopX", vConditions);
        }

        private void deTime1_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void deTime2_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit2_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit3_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit4_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit5_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit6_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void comboBoxEdit7_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void sendtotaskbarCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void deTime3_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void deTime4_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void barButtonItem1_ItemClick(object sender, EventArgs e)
        {
            // Reset runs first so the commit uses the restored conditions.
            ResetConditions();

            Commit();
        }
    }
}
