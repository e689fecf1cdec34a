namespace Wellario.EMS.ClientsControls.GSS
{
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.GSS;
    using Wellario.EMS.Models.SYS;

    partial class FormShopAction4SQL
    {
        private readonly Shop mShop;

        public FormShopAction4SQL(Shop shop)
        {
            InitializeComponent();
            mShop = shop;
            this.HeaderText = "门店执行SQL：" + shop.Name;
        }

        /// <summary>
        /// 已发出的同步指令
        /// </summary>
        internal SyncPushToShop Pushed { get; private set; }

        private void InitializeComponent()
        {
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DXTextEdit();
            this.lblOrder = new DevExpress.XtraEditors.LabelControl();
            this.txtOrder = new DXTextEdit4Int();
            this.lblSql = new DevExpress.XtraEditors.LabelControl();
            this.txtSql = new DXMemoEdit();
            this.SuspendLayout();
            this.lblName.Location = new System.Drawing.Point(16, 58);
            this.lblName.Text = "动作名称";
            this.txtName.SetBounds(100, 55, 300, 22);
            this.lblOrder.Location = new System.Drawing.Point(16, 88);
            this.lblOrder.Text = "优先级别";
            this.txtOrder.SetBounds(100, 85, 100, 22);
            this.lblSql.Location = new System.Drawing.Point(16, 118);
            this.lblSql.Text = "SQL 语句";
            this.txtSql.SetBounds(100, 115, 380, 180);
            this.Controls.AddRange(new Control[] { lblName, txtName, lblOrder, txtOrder, lblSql, txtSql });
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Name = "FormShopAction4SQL";
            this.Text = "门店执行SQL";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 把 SQL 作为同步指令发给门店（须有名称与语句）
        /// </summary>
        public override void OnCommit()
        {
            this.ValidateChildren();
            if (txtName.Text.Trim() == "") { ShowTipFailed(txtName, "请输入动作名称", "动作名称"); return; }
            if (txtSql.Text.Trim() == "") { ShowTipFailed(txtSql, "请输入SQL语句", "SQL 语句"); return; }
            SyncPushToShop push = new SyncPushToShop { ShopCode = mShop.Code, Action = "SQL", ActionExtA = txtName.Text.Trim(), ObjectValues = txtSql.Text.Trim(), PRI = txtOrder.Value };
            Dalsalia.Common.Interoperation.Result r = Majordomo.CurRemoteProxy.OnCommitSave(push, true);
            if (!r.Succeed) { MessageBox.Show(this, r.ErrorExplanation, "发送失败"); return; }
            Pushed = push;
            this.DialogResult = DialogResult.OK;
        }
    }
}
