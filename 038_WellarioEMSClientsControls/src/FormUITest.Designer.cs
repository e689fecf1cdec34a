namespace Wellario.EMS.ClientsControls
{
    /// <summary>
    ///     UI线程内容异常测试
    /// </summary>
    public partial class FormUITest
    {
        #region Fields

#pragma warning disable IDE1006 // 命名样式

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;

        #endregion Fields

        private void InitializeComponent()
        {
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            DevExpress.XtraEditors.CheckEdit[] checks = { this.checkEdit1, this.checkEdit2, this.checkEdit3, this.checkEdit4, this.checkEdit5, this.checkEdit6 };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].Name = "checkEdit" + (i + 1);
                checks[i].Text = checks[i].Name;
                checks[i].Location = new System.Drawing.Point(12, 12 + 26 * i);
                checks[i].Size = new System.Drawing.Size(200, 22);
                this.Controls.Add(checks[i]);
            }
            this.btnTest.Name = "btnTest";
            this.btnTest.Text = "测试";
            this.btnTest.Location = new System.Drawing.Point(12, 172);
            this.btnTest.Size = new System.Drawing.Size(90, 26);
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            this.Controls.Add(this.btnTest);
            this.ClientSize = new System.Drawing.Size(240, 210);
            this.Name = "FormUITest";
            this.Text = "UI线程内容异常测试";
        }
    }
}
