using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.Common;
using Wellario.EMS.Models;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.BusiWinForms
{
    public class FormEPADOCRename : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Wellario.Common.WinForms4DXperience.DXButton buttonOk;
        private Wellario.Common.WinForms4DXperience.DXButton buttonCancel;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEditName;
        private string newName;

        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

    }
}
