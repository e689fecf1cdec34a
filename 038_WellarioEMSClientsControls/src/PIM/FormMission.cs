using grproLib;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.PIM;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore.GSS;
using Wellario.EMS.ClientsCore.PIM;

namespace Wellario.EMS.ClientsControls.PIM
{
    public class FormMission : FormProceeding, IFormProceeding
    {

        private Mission CurMission
        {
            get
            {
                return CurProceeding as Mission;
            }
            set
            {
                CurProceeding = value;
            }
        }

        void IFormProceeding.OnPrint(GridppReport report)
        {
        }
        private System.ComponentModel.IContainer components;
        private Wellario.EMS.ClientsControls.CRM.SltCustomer customerSelect;
        private LabelControl label1;
        private DXTextEdit4DateTime dateTimeEdit1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private DXMemoEdit contentEdit;
        private DXTextEdit textEdit1;
        private LabelControl label5;
        private Wellario.EMS.ClientsControls.CRM.ComboLinkmans linkmansCombo;
        private DXTextEdit textEdit2;
        private LabelControl label6;
        private LabelControl label7;
        private LabelControl label8;
        private DXTextEdit4DateTime dateTimeEdit2;
        private RadioGroup radioGroup;
        private CkbUsers usersCheck;
        private LabelControl label9;
    }

    public class FormLogy : FormProceeding, IFormProceeding
    {

        private Logy CurLogy
        {
            get
            {
                return CurProceeding as Logy;
            }
            set
            {
                CurProceeding = value;
            }
        }

        void IFormProceeding.OnPrint(GridppReport report)
        {
        }
        private System.ComponentModel.IContainer components;
        private LabelControl label1;
        private DXMemoEdit contentEdit;
        private DXTextEdit textEdit1;
        private LabelControl label2;
        private DXTextEdit textEdit2;
        private LabelControl label3;
        private CkbUsers usersCheck;
        private LabelControl label4;
        private Wellario.EMS.ClientsControls.CRM.ComboLinkmans linkmansCombo;
        private LabelControl label5;
        private Wellario.EMS.ClientsControls.CRM.SltCustomer customerSelect;
        private LabelControl label6;
    }
}
