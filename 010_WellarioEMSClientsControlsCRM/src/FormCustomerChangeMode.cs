/*
 * Declares the controls of a titled dialog for changing a customer: three customer selectors,
 * three radio buttons, four enum combo boxes, two text edits, two date edits, one check edit and
 * eleven labels. The class has no constructor or methods of its own, so the shown code leaves
 * every one of these fields null.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.CRM;
using Dalsalia.Data.Models;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 客户更改窗口。
    /// </summary>
    public class FormCustomerChangeMode : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Starts null, and nothing in this class ever creates it.
        /// </summary>
        private IContainer components = null;
        private SltCustomer sltCustomer1;
        private LabelControl labelControl1;
        /// <summary>
        /// The three radio buttons are declared next to each other, but nothing here places them in
        /// a group or attaches a handler to them.
        /// </summary>
        private RadioButton radioButtonCustomer;
        private RadioButton radioButtonValid;
        private RadioButton radioButtonInvalid;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private CmbEnumItems cmbSettleTypes;
        private LabelControl labelControl4;
        private CmbEnumItems cmbOperationType;
        private DXTextEdit txtRemark;
        private LabelControl labelControl5;
        private DXTextEdit txtMark;
        private LabelControl labelControl6;
        private SltCustomer sltCustomer4;
        private LabelControl labelControl7;
        private SltCustomer sltCustomer3;
        private LabelControl labelControl8;
        private DXTextEdit4Date txtLossDate;
        private CheckEdit checkEditSuspending;
        private DXTextEdit4Date txtSuspendingDate2;
        private LabelControl labelControl9;
        private CmbEnumItems cmbQuotationProtectionType;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private CmbEnumItems cmbCustomerPropertys;
    }
}
