namespace Wellario.EMS.ClientsControls.GSS
{
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.GSS;
    using Wellario.EMS.Models.SYS;

    partial class FormShopEditSyncPushToShop
    {
        public FormShopEditSyncPushToShop(Shop shop)
        {
            InitializeComponent();
            shopId = shop.Code;
            txtShopName.Text = shop.Name;
            this.HeaderText = "推送修改到门店";
        }

        /// <summary>
        /// 已发出的同步指令
        /// </summary>
        internal SyncPushToShop Pushed { get; private set; }

        private void InitializeComponent()
        {
            this.lblShopName = new DevExpress.XtraEditors.LabelControl();
            this.txtShopName = new DXTextEdit();
            this.lblValue1 = new DevExpress.XtraEditors.LabelControl();
            this.txtValue1 = new DXTextEdit();
            this.lblValue2 = new DevExpress.XtraEditors.LabelControl();
            this.txtValue2 = new DXTextEdit();
            this.lblValue3 = new DevExpress.XtraEditors.LabelControl();
            this.txtValue3 = new DXTextEdit();
            this.lblValue4 = new DevExpress.XtraEditors.LabelControl();
            this.txtValue4 = new DXTextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DXMemoEdit();
            this.SuspendLayout();
            Control[] labels = { lblShopName, lblValue1, lblValue2, lblValue3, lblValue4, lblRemark };
            Control[] edits = { txtShopName, txtValue1, txtValue2, txtValue3, txtValue4, txtRemark };
            string[] texts = { "门店", "数据表名", "业务字段", "业务数值", "同步动作", "备注" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i];
                labels[i].Location = new System.Drawing.Point(16, 58 + i * 30);
                edits[i].SetBounds(100, 55 + i * 30, 300, 22);
                this.Controls.Add(labels[i]);
                this.Controls.Add(edits[i]);
            }
            this.txtShopName.ReadOnly = true;
            this.txtRemark.Height = 50;
            this.ClientSize = new System.Drawing.Size(440, 400);
            this.Name = "FormShopEditSyncPushToShop";
            this.Text = "推送修改到门店";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 把修改作为同步指令发给门店（须有表名、字段与动作）
        /// </summary>
        public override void OnCommit()
        {
            DXTextEdit[] required = { txtValue1, txtValue2, txtValue4 };
            foreach (DXTextEdit edit in required)
                if (edit.Text.Trim() == "") { ShowTipFailed(edit, "请输入此项", "推送修改"); return; }
            SyncPushToShop push = new SyncPushToShop { ShopCode = (int)shopId, ObjectName = txtValue1.Text.Trim(), ObjectKey = txtValue2.Text.Trim(), ObjectValues = txtValue3.Text.Trim(), Action = txtValue4.Text.Trim(), ActionExtA = txtRemark.Text.Trim() };
            Dalsalia.Common.Interoperation.Result r = Majordomo.CurRemoteProxy.OnCommitSave(push, true);
            if (!r.Succeed) { MessageBox.Show(this, r.ErrorExplanation, "推送失败"); return; }
            Pushed = push;
            this.DialogResult = DialogResult.OK;
        }
    }
}
