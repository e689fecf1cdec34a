using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls.CRM
{
    partial class FormLinkmansCopy : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region IDisposable Support
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {

            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sltCustomer1 = new Wellario.EMS.BusiWinForms.SltCustomer();
            this.sltCustomer2 = new Wellario.EMS.BusiWinForms.SltCustomer();
            this.checkedListBoxControl1 = new System.Windows.Forms.CheckedListBox();
            this.btnRefresh = new Wellario.Common.WinForms4DXperience.DXButton();
            this.btnCancel = new Wellario.Common.WinForms4DXperience.DXButton();
            this.btnExtra = new Wellario.Common.WinForms4DXperience.DXButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "来源 ：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl2.Location = new System.Drawing.Point(355, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "目标 ：";
            // 
            // sltCustomer1
            // 
            this.sltCustomer1.Customer = null;
            this.sltCustomer1.Location = new System.Drawing.Point(10, 34);
            this.sltCustomer1.Name = "sltCustomer1";
            this.sltCustomer1.PropertyName = "根据客户";
            this.sltCustomer1.Size = new System.Drawing.Size(335, 21);
            this.sltCustomer1.TabIndex = 1;
            this.sltCustomer1.Text = "示例客户公司";
            // 
            // sltCustomer2
            // 
            this.sltCustomer2.Customer = null;
            this.sltCustomer2.Location = new System.Drawing.Point(353, 34);
            this.sltCustomer2.Name = "sltCustomer2";
            this.sltCustomer2.PropertyName = "根据客户";
            this.sltCustomer2.Size = new System.Drawing.Size(335, 21);
            this.sltCustomer2.TabIndex = 1;
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.CheckOnClick = true;
            this.checkedListBoxControl1.FormattingEnabled = true;
            this.checkedListBoxControl1.Location = new System.Drawing.Point(353, 63);
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(333, 260);
            this.checkedListBoxControl1.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.CausesValidation = false;
            this.btnRefresh.Location = new System.Drawing.Point(145, 329);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.OriImage = null;
            this.btnRefresh.Size = new System.Drawing.Size(130, 46);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextColor = System.Drawing.Color.Empty;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(353, 329);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriImage = null;
            this.btnCancel.Size = new System.Drawing.Size(130, 46);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "关闭";
            this.btnCancel.TextColor = System.Drawing.Color.Empty;
            // 
            // btnExtra
            // 
            this.btnExtra.Location = new System.Drawing.Point(5, 329);
            this.btnExtra.Name = "btnExtra";
            this.btnExtra.OriImage = null;
            this.btnExtra.Size = new System.Drawing.Size(130, 46);
            this.btnExtra.TabIndex = 3;
            this.btnExtra.Text = "复制联系人";
            this.btnExtra.TextColor = System.Drawing.Color.Empty;
            // 
            // FormLinkmansCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 389);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExtra);
            this.Controls.Add(this.checkedListBoxControl1);
            this.Controls.Add(this.sltCustomer2);
            this.Controls.Add(this.sltCustomer1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormLinkmansCopy";
            this.Text = "复制联系人";
            this.ResumeLayout(false);

        }
        #endregion
        private global::DevExpress.XtraEditors.LabelControl labelControl1;
        private global::DevExpress.XtraEditors.LabelControl labelControl2;
        private global::Wellario.EMS.BusiWinForms.SltCustomer sltCustomer1;
        private global::Wellario.EMS.BusiWinForms.SltCustomer sltCustomer2;
        private global::System.Windows.Forms.CheckedListBox checkedListBoxControl1;
        private DXButton btnRefresh;
        private DXButton btnCancel;
        private DXButton btnExtra;

    }
}
