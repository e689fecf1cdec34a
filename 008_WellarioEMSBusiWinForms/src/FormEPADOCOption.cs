/*
 * Modal dialog shown when a target already holds a file of the same name. It displays the source
 * and target paths and offers one action per radio button. Each radio click records its index in
 * actionBool, which is exposed through ActionBool. The OK and Cancel buttons set a result and
 * close, and the caller reads ActionBool only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Wellario.EMS.Models;


namespace Wellario.EMS.BusiWinForms
{
    public partial class FormEPADOCOption : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used only for its length, so each array SelectAction builds has the same nine slots as
        /// the one built in the constructor.
        /// </summary>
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

        /// <summary>
        /// Returns the live array, reflecting the last radio click; in every array this class
        /// builds exactly one element is true.
        /// </summary>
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
            // Switches the OK button's result to Cancel before closing; the client goes on only
            // after an OK result, so this ends the whole transfer run.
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
            // No action is read here; the choice is already in actionBool from the radio clicks.
            buttonOk.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 动作：0---覆盖，1---跳过，2---全部覆盖，3---全部跳过，4---重命名后保存，5---续传，6---取消传输
        /// </summary>
        private void SelectAction(int index)
        {
            // A fresh all-false array with only the chosen index set, so exactly one action holds.
            // For example, clicking the third radio gives index 2, which the client treats as
            // overwrite-all and stops asking.
            actionBool = new bool[originalActions.Length];
            actionBool[index] = true;
        }

        public FormEPADOCOption()
        {
            InitializeComponent();
            // Nine slots, although only indexes 0 to 6 are reached from the radio buttons.
            originalActions = new bool[9];
            actionBool = new bool[9];
            // Preset to overwrite to match radioAction0 being checked, so OK without any click
            // means overwrite.
            actionBool[0] = true;
        }

        /// <summary>
        /// 设定同名的源文件与目标文件
        /// </summary>
        public void SetFiles(string source, string target)
        {
            // Display only; both text boxes are read-only.
            textBoxSource.Text = source;
            textBoxTarget.Text = target;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxFiles = new System.Windows.Forms.GroupBox();
            this.pictureBoxSource = new System.Windows.Forms.PictureBox();
            this.labelSource = new System.Windows.Forms.Label();
            this.textBoxSource = new System.Windows.Forms.TextBox();
            this.pictureBoxTarget = new System.Windows.Forms.PictureBox();
            this.labelTarget = new System.Windows.Forms.Label();
            this.textBoxTarget = new System.Windows.Forms.TextBox();
            this.groupBoxActions = new System.Windows.Forms.GroupBox();
            this.radioAction0 = new System.Windows.Forms.RadioButton();
            this.radioAction1 = new System.Windows.Forms.RadioButton();
            this.radioAction2 = new System.Windows.Forms.RadioButton();
            this.radioAction3 = new System.Windows.Forms.RadioButton();
            this.radioAction4 = new System.Windows.Forms.RadioButton();
            this.radioAction5 = new System.Windows.Forms.RadioButton();
            this.radioAction6 = new System.Windows.Forms.RadioButton();
            this.radioAction7 = new System.Windows.Forms.RadioButton();
            this.radioAction8 = new System.Windows.Forms.RadioButton();
            this.buttonOk = new Wellario.Common.WinForms4DXperience.DXButton();
            this.buttonCancel = new Wellario.Common.WinForms4DXperience.DXButton();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(12, 10);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "目标位置已有同名的文件";
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 16);
            this.label1.Text = "请选择如何处理：";
            this.label2.Name = "label2";
            this.label3.Name = "label3";
            this.label4.Name = "label4";
            // 
            // groupBoxFiles
            // 
            this.groupBoxFiles.Controls.Add(this.pictureBoxSource);
            this.groupBoxFiles.Controls.Add(this.labelSource);
            this.groupBoxFiles.Controls.Add(this.textBoxSource);
            this.groupBoxFiles.Controls.Add(this.pictureBoxTarget);
            this.groupBoxFiles.Controls.Add(this.labelTarget);
            this.groupBoxFiles.Controls.Add(this.textBoxTarget);
            this.groupBoxFiles.Location = new System.Drawing.Point(12, 50);
            this.groupBoxFiles.Name = "groupBoxFiles";
            this.groupBoxFiles.Size = new System.Drawing.Size(400, 80);
            this.groupBoxFiles.Text = "文件";
            this.pictureBoxSource.Location = new System.Drawing.Point(8, 20);
            this.pictureBoxSource.Size = new System.Drawing.Size(16, 16);
            this.labelSource.Location = new System.Drawing.Point(28, 22);
            this.labelSource.Size = new System.Drawing.Size(40, 16);
            this.labelSource.Text = "源";
            this.textBoxSource.Location = new System.Drawing.Point(70, 18);
            this.textBoxSource.ReadOnly = true;
            this.textBoxSource.Size = new System.Drawing.Size(320, 20);
            this.pictureBoxTarget.Location = new System.Drawing.Point(8, 48);
            this.pictureBoxTarget.Size = new System.Drawing.Size(16, 16);
            this.labelTarget.Location = new System.Drawing.Point(28, 50);
            this.labelTarget.Size = new System.Drawing.Size(40, 16);
            this.labelTarget.Text = "目标";
            this.textBoxTarget.Location = new System.Drawing.Point(70, 46);
            this.textBoxTarget.ReadOnly = true;
            this.textBoxTarget.Size = new System.Drawing.Size(320, 20);
            // 
            // groupBoxActions
            // 
            this.groupBoxActions.Controls.Add(this.radioAction0);
            this.groupBoxActions.Controls.Add(this.radioAction1);
            this.groupBoxActions.Controls.Add(this.radioAction2);
            this.groupBoxActions.Controls.Add(this.radioAction3);
            this.groupBoxActions.Controls.Add(this.radioAction4);
            this.groupBoxActions.Controls.Add(this.radioAction5);
            this.groupBoxActions.Controls.Add(this.radioAction6);
            this.groupBoxActions.Location = new System.Drawing.Point(12, 136);
            this.groupBoxActions.Name = "groupBoxActions";
            this.groupBoxActions.Size = new System.Drawing.Size(400, 200);
            this.groupBoxActions.Text = "处理";
            this.radioAction0.Location = new System.Drawing.Point(12, 20);
            this.radioAction0.Name = "radioAction0";
            this.radioAction0.Size = new System.Drawing.Size(300, 22);
            this.radioAction0.Text = "覆盖";
            this.radioAction0.Click += new System.EventHandler(this.OnAction0Click);
            this.radioAction1.Location = new System.Drawing.Point(12, 45);
            this.radioAction1.Name = "radioAction1";
            this.radioAction1.Size = new System.Drawing.Size(300, 22);
            this.radioAction1.Text = "跳过";
            this.radioAction1.Click += new System.EventHandler(this.OnAction1Click);
            this.radioAction2.Location = new System.Drawing.Point(12, 70);
            this.radioAction2.Name = "radioAction2";
            this.radioAction2.Size = new System.Drawing.Size(300, 22);
            this.radioAction2.Text = "全部覆盖";
            this.radioAction2.Click += new System.EventHandler(this.OnAction2Click);
            this.radioAction3.Location = new System.Drawing.Point(12, 95);
            this.radioAction3.Name = "radioAction3";
            this.radioAction3.Size = new System.Drawing.Size(300, 22);
            this.radioAction3.Text = "全部跳过";
            this.radioAction3.Click += new System.EventHandler(this.OnAction3Click);
            this.radioAction4.Location = new System.Drawing.Point(12, 120);
            this.radioAction4.Name = "radioAction4";
            this.radioAction4.Size = new System.Drawing.Size(300, 22);
            this.radioAction4.Text = "重命名后保存";
            this.radioAction4.Click += new System.EventHandler(this.OnAction4Click);
            this.radioAction5.Location = new System.Drawing.Point(12, 145);
            this.radioAction5.Name = "radioAction5";
            this.radioAction5.Size = new System.Drawing.Size(300, 22);
            this.radioAction5.Text = "续传";
            this.radioAction5.Click += new System.EventHandler(this.OnAction5Click);
            this.radioAction6.Location = new System.Drawing.Point(12, 170);
            this.radioAction6.Name = "radioAction6";
            this.radioAction6.Size = new System.Drawing.Size(300, 22);
            this.radioAction6.Text = "取消传输";
            this.radioAction6.Click += new System.EventHandler(this.OnAction6Click);
            this.radioAction0.Checked = true;
            // 
            // buttonOk、buttonCancel
            // 
            this.buttonOk.Location = new System.Drawing.Point(246, 344);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 28);
            this.buttonOk.Text = "确定";
            this.buttonOk.Click += new System.EventHandler(this.OnOkClick);
            this.buttonCancel.Location = new System.Drawing.Point(332, 344);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 28);
            this.buttonCancel.Text = "取消";
            this.buttonCancel.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // FormEPADOCOption
            // 
            this.ClientSize = new System.Drawing.Size(424, 384);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxFiles);
            this.Controls.Add(this.groupBoxActions);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormEPADOCOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "同名文件";
            this.ResumeLayout(false);
        }
    }
}
