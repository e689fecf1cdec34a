using System;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsControls.GSS
{
    partial class FormShop
    {
        /// <summary>
        /// 新建门店
        /// </summary>
        public static DialogResult Present()
        {
            return Present(new Shop { OpenDate = DateTime.Today });
        }

        /// <summary>
        /// 打开门店明细（模式对话框）
        /// </summary>
        public static DialogResult Present(Shop shop)
        {
            using (FormShop form = new FormShop(shop))
                return form.ShowDialog();
        }

        public FormShop(Shop shop)
        {
            InitializeComponent();
            _shop = shop;
            _isEditMode = !shop.IsNew;
            this.HeaderText = _isEditMode ? "门店明细" : "新建门店";
            intEdit1.Value = shop.Code;
            intEdit1.Text = shop.Code.ToString();
            intEdit1.ReadOnly = _isEditMode;
            textEdit1.Text = shop.Name;
            textEdit2.Text = shop.Address;
            textEdit3.Text = shop.Phone;
            textEdit4.Text = shop.Fax;
            textEdit5.Text = shop.QQ;
            textEdit6.Text = shop.EMail;
            memoEdit1.Text = shop.Description;
            dateEdit1.Value = shop.OpenDate;
            dateEdit1.Text = shop.OpenDate.ToString("yyyy-MM-dd");
        }

        private void InitializeComponent()
        {
            this.intEdit1 = new DXTextEdit4Int();
            this.textEdit1 = new DXTextEdit();
            this.textEdit2 = new DXTextEdit();
            this.textEdit3 = new DXTextEdit();
            this.textEdit4 = new DXTextEdit();
            this.textEdit5 = new DXTextEdit();
            this.textEdit6 = new DXTextEdit();
            this.dateEdit1 = new DXTextEdit4Date();
            this.memoEdit1 = new DXMemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            Control[] labels = { labelControl3, labelControl1, labelControl2, labelControl4, labelControl5, labelControl6, labelControl7, labelControl8, labelControl9 };
            Control[] edits = { intEdit1, textEdit1, textEdit2, textEdit3, textEdit4, textEdit5, textEdit6, dateEdit1, memoEdit1 };
            string[] texts = { "门店编号", "门店名称", "门店地址", "联系电话", "传真号码", "QQ号码", "电子邮箱", "开业日期", "描述说明" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i];
                labels[i].Location = new System.Drawing.Point(16, 56 + i * 30);
                edits[i].Location = new System.Drawing.Point(100, 53 + i * 30);
                edits[i].Size = new System.Drawing.Size(300, 22);
                this.Controls.Add(labels[i]);
                this.Controls.Add(edits[i]);
            }
            this.memoEdit1.Size = new System.Drawing.Size(300, 50);
            this.ClientSize = new System.Drawing.Size(440, 400);
            this.Name = "FormShop";
            this.Text = "门店";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 保存门店：编号须大于零且不与其他门店重复，名称不能为空
        /// </summary>
        public override void OnCommit()
        {
            this.ValidateChildren();
            if (intEdit1.Value <= 0) { ShowTipFailed(intEdit1, "门店编号须大于零", "门店编号"); return; }
            if (textEdit1.Text.Trim() == "") { ShowTipFailed(textEdit1, "请输入门店名称", "门店名称"); return; }
            if (!_isEditMode && Majordomo.CurRemoteProxy.OnLoad(typeof(Shop).FullName, intEdit1.Value.ToString()).Data is Shop)
            {
                ShowTipFailed(intEdit1, "门店编号已存在", "门店编号");
                return;
            }
            _shop.Code = intEdit1.Value;
            _shop.Name = textEdit1.Text.Trim();
            _shop.Address = textEdit2.Text.Trim();
            _shop.Phone = textEdit3.Text.Trim();
            _shop.Fax = textEdit4.Text.Trim();
            _shop.QQ = textEdit5.Text.Trim();
            _shop.EMail = textEdit6.Text.Trim();
            _shop.Description = memoEdit1.Text.Trim();
            _shop.OpenDate = dateEdit1.Value;
            Dalsalia.Common.Interoperation.Result r = Majordomo.CurRemoteProxy.OnCommitSave(_shop, !_isEditMode);
            if (!r.Succeed)
            {
                MessageBox.Show(this, r.ErrorExplanation, "保存失败");
                return;
            }
            EMSBuffers.GSS.Clear();
            this.DialogResult = DialogResult.OK;
        }
    }
}
