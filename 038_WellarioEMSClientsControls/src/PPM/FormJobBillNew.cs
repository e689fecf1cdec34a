/*
 * Form for starting a new job bill: Present keeps at most one instance in the static form field,
 * the select button fills Customer from a selector dialog, and OnCommit copies the chosen customer
 * row and the title into a JobBill, opens it with FormBill.Present and closes this form. Closing a
 * form shown with Show disposes it, and the Disposed handler then clears the static field so the
 * next Present builds a fresh instance.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Properties;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;

    public sealed partial class FormJobBillNew : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Shared instance: null until the first Present and again after disposal.
        /// </summary>
        private static FormJobBillNew form;
        private LabelControl lblCustomer;
        private DXTextEdit txtCustomer;
        private DXButton btnSelectCustomer;
        private LabelControl lblTitle;
        private DXTextEdit txtTitle;
        /// <summary>
        /// Selected customer row, read by OnCommit, which refuses to build a bill while it is null.
        /// </summary>
        private System.Data.DataRow mCustomer;

        public FormJobBillNew()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblCustomer = new LabelControl();
            this.txtCustomer = new DXTextEdit();
            this.btnSelectCustomer = new DXButton();
            this.lblTitle = new LabelControl();
            this.txtTitle = new DXTextEdit();
            this.SuspendLayout();
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(30, 73);
            this.lblCustomer.Text = "客户";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(100, 70);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(330, 21);
            // 
            // btnSelectCustomer
            // 
            this.btnSelectCustomer.Location = new System.Drawing.Point(440, 66);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(100, 28);
            this.btnSelectCustomer.Text = "选择客户";
            this.btnSelectCustomer.Click += new EventHandler(this.btnSelectCustomer_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(30, 113);
            this.lblTitle.Text = "标题";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(100, 110);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(440, 21);
            // 
            // FormJobBillNew
            // 
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.txtCustomer);
            this.Controls.Add(this.btnSelectCustomer);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.HeaderText = "新建作业单";
            this.Name = "FormJobBillNew";
            this.Text = "新建作业单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 打开（唯一的）新建作业单窗体
        /// </summary>
        public static FormJobBillNew Present()
        {
            // A live instance is reused; Show plus Activate bring it to the front instead of
            // opening a second copy.
            if (form == null)
            {
                form = new FormJobBillNew();
                form.Disposed += new EventHandler(form_Disposed);
            }
            form.Show();
            form.Activate();
            return form;
        }

        /// <summary>
        /// 作业单的客户（客户表的一行）
        /// </summary>
        public System.Data.DataRow Customer
        {
            get { return mCustomer; }
            set
            {
                mCustomer = value;
                // Setting null clears the text box; any other row must have a Name column.
                txtCustomer.EditValue = value == null ? null : value["Name"];
            }
        }

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            using (FormJobBillNew4CustomerSelector vSelector = new FormJobBillNew4CustomerSelector())
            {
                // Customer changes only on OK, so a cancelled selection keeps the previous row;
                // the using block disposes the selector either way.
                if (vSelector.ShowDialog(this) == DialogResult.OK) Customer = vSelector.SelectedCustomer;
            }
        }

        /// <summary>
        /// 为所选客户新建作业单，并以作业单窗体打开它
        /// </summary>
        public override void OnCommit()
        {
            if (mCustomer == null)
            {
                MessageBox.Show(this, "请先选择客户", this.Text);
                return;
            }
            JobBill vBill = new JobBill();
            vBill.Title = txtTitle.Text;
            // ToString turns a DBNull cell into an empty string, so missing contact details become
            // empty fields; the Code, Name, Man, Phone and Address columns must exist in the row.
            vBill.CustomerCode = mCustomer["Code"].ToString();
            vBill.Acc4CustomerName = mCustomer["Name"].ToString();
            vBill.CustomerContactMan = mCustomer["Man"].ToString();
            vBill.CustomerPhone = mCustomer["Phone"].ToString();
            vBill.CustomerAddress = mCustomer["Address"].ToString();
            FormBill.Present(vBill);
            this.Close();
        }
        private static void form_Disposed(object sender, EventArgs e)
        {
            form = null;
        }

        private void EmptyHandler(object sender, EventArgs e)
        {
        }

        static FormJobBillNew()
        {
            HappyToLogMsg.Startup();
        }
    }
}
