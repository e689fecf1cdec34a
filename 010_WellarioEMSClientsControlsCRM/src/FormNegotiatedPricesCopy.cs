using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models;
using Wellario.EMS.Models.CRM;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.GSS;
using Wellario.Common.Utilities;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 协议定价复制窗体。
    /// </summary>
    public class FormNegotiatedPricesCopy : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Created when the form is built, so code that reads it never sees null, though the table
        /// may still have no rows or columns.
        /// </summary>
        private DataTable dataTable = new DataTable();

        private IContainer components = null;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private SltCustomer sltCustomerBeCopied;
        private SltCustomer sltCustomerReceiving;
        /// <summary>
        /// Each checked item in this list is one entry chosen from the list of negotiated prices to
        /// copy.
        /// </summary>
        private CheckedListBox checkedListBox1;
        private DXButton buttonAdd;
        private DXButton buttonDelete;
        private DXButton buttonReplace;
        private CheckEdit checkEdit1;
    }
}
