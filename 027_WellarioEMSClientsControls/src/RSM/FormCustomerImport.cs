/*
 * A titled form for importing customers from a file: a path picker, three combo boxes for matching
 * columns, and fields for the path, the column headers and the sample values. Commit runs
 * ImportCustomers only when Majordomo.IsCanBusinessWorking is true, and closing is always allowed.
 */
namespace Wellario.EMS.ClientsControls.RSM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Dalsalia.Common.Interoperation;
    using Wellario.Common.WinForms4DXperience;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsControls.CRM;

    public partial class FormCustomerImport : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private LabelControl lblFile;
        private DXButtonEdit4PathOfFile btePath;
        private LabelControl lblHint;
        private GroupControl grpFile;
        private GroupControl grpColumns;
        private LabelControl lblColumn1;
        private CmbStrings cmbColumn1;
        private LabelControl lblColumn2;
        private CmbStrings cmbColumn2;
        private LabelControl lblColumn3;
        private CmbStrings cmbColumn3;
        private string filePath;
        private string[] columnHeaders;
        private string[] sampleValues;

        static FormCustomerImport()
        {
            HappyToLogMsg.Startup();
        }

        public FormCustomerImport()
        {
            // The designer's InitializeComponent sets up the controls before the form is used.
            this.InitializeComponent();
        }

        void IDXFrmTitle.OnCommit()
        {
            // 业务服务可用时按列对应导入客户
            bool bizIsWorking = Majordomo.IsCanBusinessWorking;
            // When the flag is false, commit returns without importing and shows no message here.
            if (bizIsWorking) ImportCustomers();
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            // Closing is never blocked, even if no import has run.
            return true;
        }
    }
}
