using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsControls.GSS
{
    partial class FormProductInfo
    {
        public FormProductInfo()
        {
            InitializeComponent();
            this.HeaderText = "产品信息";
            Product product = Majordomo.CurRemoteProxy.OnGetCurProduct();
            if (product == null) return;
            txtCode.Text = product.Code;
            txtName.Text = product.Series;
            txtSpec.Text = product.Spec.ToString();
            txtUnit.Text = product.SN;
        }

        private void InitializeComponent()
        {
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DXTextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DXTextEdit();
            this.lblSpec = new DevExpress.XtraEditors.LabelControl();
            this.txtSpec = new DXTextEdit();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtUnit = new DXTextEdit();
            this.SuspendLayout();
            System.Windows.Forms.Control[] labels = { lblCode, lblName, lblSpec, lblUnit };
            DXTextEdit[] edits = { txtCode, txtName, txtSpec, txtUnit };
            string[] texts = { "产品编号", "产品系列", "产品规格", "序列号" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i];
                labels[i].Location = new System.Drawing.Point(16, 58 + i * 30);
                edits[i].Location = new System.Drawing.Point(100, 55 + i * 30);
                edits[i].Size = new System.Drawing.Size(260, 22);
                edits[i].ReadOnly = true;
                this.Controls.Add(labels[i]);
                this.Controls.Add(edits[i]);
            }
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Name = "FormProductInfo";
            this.Text = "产品信息";
            this.ResumeLayout(false);
        }
    }
}
