#region

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.FAM;

#endregion

// ReSharper disable once CheckNamespace
namespace Wellario.EMS.ClientsControls.FAM
{
    /// <summary> 窗体- 外销单</summary>
    public sealed class FormOutgoingBill : FormBill, IFormBill, IMoreTabButton
    {
        static FormOutgoingBill()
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

        /// <summary>
        /// Typed view of CurBill; the getter uses "as", so it returns null when the current bill is
        /// not an OutgoingBill.
        /// </summary>
        private OutgoingBill CurOutgoingBill
        {
            get { return CurBill as OutgoingBill; }
            set { CurBill = value; }
        }
    }
}
