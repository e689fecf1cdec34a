using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Wellario.EMS.BusiWinForms
{
    public class FormEPADOCOptionName : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEditName;
        private Wellario.Common.WinForms4DXperience.DXButton buttonOk;
        private Wellario.Common.WinForms4DXperience.DXButton buttonCancel;
        private string optionName;

        public string MName
        {
            get { return optionName; }
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
