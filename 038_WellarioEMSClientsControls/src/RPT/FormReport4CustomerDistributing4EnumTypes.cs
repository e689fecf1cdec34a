/*
 * Customer decision maker distribution report that runs Commit again whenever the level thresholds
 * editor changes, so the results follow each new threshold value.
 */
using System;
using System.Windows.Forms;

using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;

using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.CRM;

using Wellario.EMS.BusiWinForms.GSS;
using DevExpress.XtraEditors.Controls;


namespace Wellario.EMS.ClientsControls.RPT
{
    [EMSCaption("客户决策者分布报表")]
    public partial class FormReport4CustomerDistributing4EnumTypes : DXFrmTitle, IDXFrmTitle
    {
        #region IDXFrmTitle 成员

        #endregion

        private void edtLevelThresholds_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }
    }
}
