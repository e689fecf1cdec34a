using System;

using System.Windows.Forms;

using Wellario.Common.WinForms4DXperience;

using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 窗体：作业单
    /// </summary>
    public sealed class FormJobBill : FormBill, IFormBill, IMoreTabButton
    {
        /// <summary>
        /// 当前作业单
        /// </summary>
        private global::Wellario.EMS.Models.PPM.JobBill CurJobBill
        {
            get { return CurBill as global::Wellario.EMS.Models.PPM.JobBill; }
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        private static void bbiNewLine_ItemClick(object sender, EventArgs e)
        {
            FormJobBillNew.Present();
        }
    }
}
