using System;
using System.ComponentModel;
using System.Windows.Forms;

using Wellario.EMS.Common;
using Wellario.EMS.Models;


namespace Wellario.EMS.BusiWinForms
{
    public partial class FormEPADOCOption : System.Windows.Forms.Form
    {
        private bool[] originalActions;
        private bool[] actionBool;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxTarget;
        private System.Windows.Forms.TextBox textBoxTarget;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.TextBox textBoxSource;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.PictureBox pictureBoxSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBoxActions;
        private System.Windows.Forms.RadioButton radioAction1;
        private System.Windows.Forms.RadioButton radioAction3;
        private System.Windows.Forms.RadioButton radioAction4;
        private System.Windows.Forms.RadioButton radioAction5;
        private System.Windows.Forms.RadioButton radioAction6;
        private System.Windows.Forms.RadioButton radioAction7;
        private System.Windows.Forms.RadioButton radioAction8;
        private Wellario.Common.WinForms4DXperience.DXButton buttonCancel;
        private Wellario.Common.WinForms4DXperience.DXButton buttonOk;
        private System.Windows.Forms.RadioButton radioAction0;
        private System.Windows.Forms.RadioButton radioAction2;
        private System.Windows.Forms.GroupBox groupBoxFiles;

        public bool[] ActionBool
        {
            get { return actionBool; }
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            buttonOk.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void OnAction0Click(object sender, EventArgs e)
        {
            SelectAction(0);
        }

        private void OnAction1Click(object sender, EventArgs e)
        {
            SelectAction(1);
        }

        private void OnAction2Click(object sender, EventArgs e)
        {
            SelectAction(2);
        }

        private void OnAction3Click(object sender, EventArgs e)
        {
            SelectAction(3);
        }

        private void OnAction4Click(object sender, EventArgs e)
        {
            SelectAction(4);
        }

        private void OnAction5Click(object sender, EventArgs e)
        {
            SelectAction(5);
        }

        private void OnAction6Click(object sender, EventArgs e)
        {
            SelectAction(6);
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            buttonOk.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
