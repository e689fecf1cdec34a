using Wellario.EMS.ICCard;
using Dalsalia.UI.WinForms4DXperience;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.BusiWinForms.EPA.IC
{
    /// <summary>
    /// 售电收费时，客户读卡验证窗体
    /// </summary>
    public class FormCardValidateWhenGathering : DXFrmTitle, IDXFrmTitle
    {
        private Customer customer;
        private WellarioICCard icCard;
        private System.ComponentModel.IContainer components;
        private DXTextEdit textEdit1;
        private System.Windows.Forms.Label label1;
        private DXTextEdit textEdit2;
        private System.Windows.Forms.Label label2;
        private DXButton button1;
        private DXButton button2;

        /// <summary>
        /// Runs once per application domain, before the first instance of this form is created. If
        /// the called method throws, the type stays unusable for the rest of the process.
        /// </summary>
        static FormCardValidateWhenGathering()
        {
            global::HappyToLogMsg.Startup();
        }
    }
}
