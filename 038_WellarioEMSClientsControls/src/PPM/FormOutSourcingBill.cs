#region

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.PPM;

#endregion

// ReSharper disable once CheckNamespace
namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary> 窗体- 外发加工单</summary>
    public sealed class FormOutSourcingBill : FormBill, IFormBill, IMoreTabButton
    {
        static FormOutSourcingBill()
        {
            HappyToLogMsg.Startup();
        }

        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        private OutSourcingBill CurOutSourcingBill
        {
            get { return CurBill as OutSourcingBill; }
            set { CurBill = value; }
        }
    }
}
