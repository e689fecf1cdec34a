/*
 * Modal dialog that asks for a name: OK copies the typed text into the value read through MName,
 * and Cancel closes without setting it.
 */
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
        /// <summary>
        /// Stays null until OK is clicked, so null after the dialog means OK was never pressed.
        /// </summary>
        private string optionName;

        public string MName
        {
            get { return optionName; }
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            optionName = textEditName.Text;
            Close();
        }

        public FormEPADOCOptionName()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textEditName = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.buttonOk = new Wellario.Common.WinForms4DXperience.DXButton();
            this.buttonCancel = new Wellario.Common.WinForms4DXperience.DXButton();
            this.SuspendLayout();
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(12, 16);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(300, 20);
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(146, 50);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 28);
            this.buttonOk.Text = "确定";
            this.buttonOk.Click += new System.EventHandler(this.OnOkClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(232, 50);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 28);
            this.buttonCancel.Text = "取消";
            this.buttonCancel.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // FormEPADOCOptionName
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(326, 92);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormEPADOCOptionName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "名称";
            this.ResumeLayout(false);
        }
    }
}
