using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Wellario.EMS.BusiWinForms
{
    public class FormEPADOCCreatDir : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEditDirName;
        private Wellario.Common.WinForms4DXperience.DXButton buttonOk;
        private Wellario.Common.WinForms4DXperience.DXButton buttonCancel;
        public string DirName;

        private void OnOkClick(object sender, EventArgs e)
        {
            DirName = textEditDirName.Text;
            Close();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

    }
}
