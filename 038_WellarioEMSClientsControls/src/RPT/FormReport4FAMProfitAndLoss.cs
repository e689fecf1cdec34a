using System;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.Local;
using Wellario.EMS.ClientsCore.LocalHelps;
using Wellario.Common.Models.Help;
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

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }


        private void deAccountMonth4_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            ClearDateEdits();

            Commit();
        }
    }
}
