namespace Wellario.EMS.ClientsControls.RSM
{
    using DevExpress.XtraEditors;
    using Wellario.Common.WinForms4DXperience;
    using System.ComponentModel;
    using Wellario.EMS.ClientsCore;

    public partial class FormBusinessUnite : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private LabelControl lblSource;
        private DXTextEdit txtSource;
        private DXTextEdit txtTarget;
        private LabelControl lblTarget;
        private DXMemoEdit txtRemark;

        static FormBusinessUnite()
        {
            HappyToLogMsg.Startup();
        }
    }
}
