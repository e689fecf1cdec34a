namespace Wellario.EMS.ClientsControls
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;

    partial class FormToolbarViewQuickly4Customer
    {
        /// <summary>
        /// 显示（已打开时更新）客户快速查看的结果
        /// </summary>
        public static FormToolbarViewQuickly4Customer Present(DataTable datas)
        {
            if (mFormToolbarViewQuickly4Customer == null)
            {
                mFormToolbarViewQuickly4Customer = new FormToolbarViewQuickly4Customer();
                mFormToolbarViewQuickly4Customer.Disposed += f_Disposed;
            }
            mFormToolbarViewQuickly4Customer.Datas = datas;
            mFormToolbarViewQuickly4Customer.OnQuery(null, null);
            mFormToolbarViewQuickly4Customer.Show();
            mFormToolbarViewQuickly4Customer.Activate();
            return mFormToolbarViewQuickly4Customer;
        }

        public FormToolbarViewQuickly4Customer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvViewer = new DXDgvViewer();
            this.btnItem1 = new DXButton();
            this.btnItem2 = new DXButton();
            this.btnItem3 = new DXButton();
            this.btnItem4 = new DXButton();
            this.btnItem5 = new DXButton();
            this.btnItem6 = new DXButton();
            this.btnItem7 = new DXButton();
            this.btnItem8 = new DXButton();
            this.SuspendLayout();
            this.dgvViewer.Dock = DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "Code";
            this.btnItem1.Text = "刷新";
            this.btnItem1.Dock = DockStyle.Bottom;
            this.btnItem1.Click += new EventHandler(this.btnRefresh_Click);
            this.btnItem2.Text = "关闭";
            this.btnItem2.Dock = DockStyle.Bottom;
            this.btnItem2.Click += new EventHandler(this.btnClose_Click);
            this.Controls.Add(this.dgvViewer);
            this.Controls.Add(this.btnItem1);
            this.Controls.Add(this.btnItem2);
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Name = "FormToolbarViewQuickly4Customer";
            this.Text = "客户快速查看";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 列出所给的数据
        /// </summary>
        private void OnQuery(object sender, EventArgs e)
        {
            this.dgvViewer.DataSource = this.Datas;
        }
    }
}
