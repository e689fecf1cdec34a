/*
 * Asset present value report: OnCommit queries the RPT_Report4AssertPresentValues report for
 * assets and binds the returned data to the grid.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.RPT
{
    [EMSCaption("资产负债表报表")]
    public sealed partial class FormReport4AssertPresentValues : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 列出各设备按购置价、残值与折旧月数直线折旧到今天的累计折旧与现值
        /// </summary>
        public override void OnCommit()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // The only condition is today's date as yyyy-MM-dd, so the figures are as of the day
            // the report runs.
            vConditions.Add("AsOf", System.DateTime.Today.ToString("yyyy-MM-dd"));
            dgvViewer.DataSource = Report4RPT.Query(typeof(Wellario.EMS.Models.ASM.Assert), "RPT_Report4AssertPresentValues", vConditions);
        }
    }
}
