namespace Wellario.EMS.ClientsControls
{
    partial class FormSupportQQ
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.HeaderText = "QQ 支持";
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Name = "FormSupportQQ";
            this.Text = "QQ 支持";
            this.ResumeLayout(false);
        }
    }
}
