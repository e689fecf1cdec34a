/*
 * A sealed bill form for problem bills that allows every anti-check request and reads the base
 * CurBill as a ProblemBill.
 */
using System.Windows.Forms;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.PPM;
namespace Wellario.EMS.ClientsControls.PPM {
    /// <summary>
    /// 故障工单窗体
    /// </summary>
    public sealed class FormProblemBill : FormBill, Wellario.EMS.BusiWinForms.GSS.IFormBill, Wellario.EMS.BusiWinForms.GSS.IMoreTabButton {
        bool Wellario.EMS.BusiWinForms.GSS.IFormBill.OnAntiCheckVerifying() {
            return true;
        }
        /// <summary>
        /// Reads null when CurBill holds another bill type, because the as cast fails.
        /// </summary>
        private ProblemBill CurProblemBill {
            get { return CurBill as ProblemBill; }
            set { CurBill = value; }
        }
        static FormProblemBill() {
            global::HappyToLogMsg.Startup();
        }
    }
}
