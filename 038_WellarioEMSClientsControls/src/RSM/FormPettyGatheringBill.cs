#region

using System;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.RSM;

#endregion

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary> 窗体- 零售收款单 </summary>
    public class FormPettyGatheringBill : FormBill, IFormBill
    {
        static FormPettyGatheringBill()
        {
            HappyToLogMsg.Startup();
        }

        private PettyGatheringBill GetCurPettyGatheringBill()
        {
            return CurBill as PettyGatheringBill;
        }

        private void SetCurPettyGatheringBill(PettyGatheringBill bill)
        {
            CurBill = bill;
        }

        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        private void HandleValueChanged(object sender, EventArgs e)
        {
        }
    }
}
