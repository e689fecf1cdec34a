/*
 * Shows a supplier's account details in a read-only dialog. Present creates the form, loads it
 * through ShowSupplier, shows it modally and disposes it when closed. ShowSupplier first queries
 * the supplier by Code, then its SupplierExtend record and its top-up payment bills by
 * SupplierCode. It sums each bill's Amount minus SettledAmount into the payable balance.
 * InitializeComponent builds seven label and edit pairs in one loop, spread over two groups.
 */
namespace Wellario.EMS.ClientsControls.SRM
{
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.SRM;
    using Wellario.Common.WinForms4DXperience;

    /// <summary>
    /// 供应商的账户窗体
    /// </summary>
    internal class FormSupplierAccount : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 当前供应商
        /// </summary>
        private Supplier curSupplier;

        private string aliasNameChkBalance;
        private string aliasNameChkBalanceWriteOff;
        private string aliasNameChkBalanceOrder;

        private System.ComponentModel.IContainer components;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure2;
        private Wellario.Common.WinForms4DXperience.DXLabLink dxLabLink1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Code dxTextEdit4Code1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.Common.WinForms4DXperience.DXLabLink dxLabLink2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Code dxTextEdit4Code2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Wellario.Common.WinForms4DXperience.DXLabLink dxLabLink3;
        private Wellario.Common.WinForms4DXperience.DXLabLink dxLabLink4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;

        public FormSupplierAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 以对话框显示供应商的往来账户：应付与预付科目、应付余额与信用天数
        /// </summary>
        public static void Present(string supplierCode)
        {
            // The using block disposes the form after the modal dialog closes.
            using (FormSupplierAccount vForm = new FormSupplierAccount())
            {
                vForm.ShowSupplier(supplierCode);
                vForm.ShowDialog();
            }
        }

        public void ShowSupplier(string supplierCode)
        {
            System.Collections.Generic.Dictionary<string, object> vParameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null code is sent as an empty string.
            vParameters["Code"] = supplierCode ?? "";
            System.Collections.ArrayList vFound = Majordomo.CurRemoteProxy.OnQuery(typeof(Supplier).FullName, "", vParameters, false).Data as System.Collections.ArrayList;
            // Only the first match is used. With none, curSupplier is null and the method returns,
            // leaving every field blank.
            this.curSupplier = vFound != null && vFound.Count > 0 ? (Supplier)vFound[0] : null;
            if (this.curSupplier == null) return;
            vParameters = new System.Collections.Generic.Dictionary<string, object>();
            vParameters["SupplierCode"] = this.curSupplier.Code;
            // The SupplierCode parameter set above serves both this query and the bill query
            // below.
            vFound = Majordomo.CurRemoteProxy.OnQuery(typeof(SupplierExtend).FullName, "", vParameters, false).Data as System.Collections.ArrayList;
            SupplierExtend vExtend = vFound != null && vFound.Count > 0 ? (SupplierExtend)vFound[0] : null;
            vFound = Majordomo.CurRemoteProxy.OnQuery(typeof(ChargeUpPaymentBill).FullName, "", vParameters, false).Data as System.Collections.ArrayList;
            // Example: one bill of 1000 with 400 settled and one bill of 500 fully settled give
            // 600 + 0 = 600.
            decimal vPayable = 0m;
            if (vFound != null)
                foreach (ChargeUpPaymentBill vBill in vFound) vPayable += vBill.Amount - vBill.SettledAmount;
            this.dxTextEdit4Code1.Text = this.curSupplier.Code;
            this.dxTextEdit1.Text = this.curSupplier.Name;
            // Without an extend record, both account fields stay empty.
            this.dxTextEdit2.Text = vExtend == null ? "" : vExtend.PayableAccountCode;
            this.dxTextEdit3.Text = vExtend == null ? "" : vExtend.PrepayAccountCode;
            this.dxTextEdit4.Text = this.curSupplier.Acc4ChargeUserName;
            this.dxTextEdit4Figure1.Value = vPayable;
            // Credit days are shown in a figure editor.
            this.dxTextEdit4Figure2.Value = this.curSupplier.CreditDays;
        }

        /// <summary>
        /// The loop puts pairs 0-4 in the top group and pairs 5-6 in the bottom group, restarting
        /// the rows in each. For example, pair 6 gets row 1, so its label sits at y=56 and its edit
        /// at y=52. Every edit is read-only. The Fill group is added before the Top group; WinForms
        /// docks controls from the end of the collection, so the Top group takes its strip first
        /// and the Fill group gets the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            DevExpress.XtraEditors.LabelControl[] vLabels = { this.labelControl1 = new DevExpress.XtraEditors.LabelControl(), this.labelControl2 = new DevExpress.XtraEditors.LabelControl(), this.labelControl3 = new DevExpress.XtraEditors.LabelControl(), this.labelControl4 = new DevExpress.XtraEditors.LabelControl(), this.labelControl5 = new DevExpress.XtraEditors.LabelControl(), this.labelControl6 = new DevExpress.XtraEditors.LabelControl(), this.labelControl7 = new DevExpress.XtraEditors.LabelControl() };
            System.Windows.Forms.TextBox[] vEdits = { this.dxTextEdit4Code1 = new DXTextEdit4Code(), this.dxTextEdit1 = new DXTextEdit(), this.dxTextEdit2 = new DXTextEdit(), this.dxTextEdit3 = new DXTextEdit(), this.dxTextEdit4 = new DXTextEdit(), this.dxTextEdit4Figure1 = new DXTextEdit4Figure(), this.dxTextEdit4Figure2 = new DXTextEdit4Figure() };
            string[] vNames = { "dxTextEdit4Code1", "dxTextEdit1", "dxTextEdit2", "dxTextEdit3", "dxTextEdit4", "dxTextEdit4Figure1", "dxTextEdit4Figure2" };
            string[] vCaptions = { "供应商编号", "供应商名称", "应付科目", "预付科目", "负责人", "应付余额", "信用天数" };
            this.SuspendLayout();
            for (int i = 0; i < vEdits.Length; i++)
            {
                vLabels[i].Text = vCaptions[i];
                int vRow = i < 5 ? i : i - 5; // 每组从组框顶部排起
                vLabels[i].Location = new System.Drawing.Point(12, 28 + 28 * vRow);
                vEdits[i].Name = vNames[i];
                vEdits[i].Location = new System.Drawing.Point(100, 24 + 28 * vRow);
                vEdits[i].Width = 220;
                vEdits[i].ReadOnly = true;
                (i < 5 ? this.groupControl1 : this.groupControl2).Controls.AddRange(new System.Windows.Forms.Control[] { vLabels[i], vEdits[i] });
            }
            this.groupControl1.Text = "往来账户";
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Height = 170;
            this.groupControl2.Text = "应付";
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(360, 340);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "FormSupplierAccount";
            this.Text = "供应商账户";
            this.ResumeLayout(false);
        }

        #region IDXFrmTitle接口实现

        /// <summary>
        /// Nothing to commit: the dialog only displays data.
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
        }

        /// <summary>
        /// Closing is always allowed.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        #endregion
    }
}
