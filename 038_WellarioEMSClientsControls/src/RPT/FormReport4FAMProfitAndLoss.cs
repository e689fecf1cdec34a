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
            ResetConditions();

            Commit();
        }
    }
}
