using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 客户合并。
    /// </summary>
    public class FormCustomerUnite : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Holds the designer-created components so that Dispose can release them together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SltCustomer sltCustomer1;
        private LabelControl labelControl2;
        /// <summary>
        /// The main customer is picked separately from sltCustomer1, so the two pickers must not be
        /// swapped when wiring them up.
        /// </summary>
        private SltCustomer sltCustomerMain;
        private LabelControl labelControl3;
        private System.Windows.Forms.Label labelMessage;
    }
}
