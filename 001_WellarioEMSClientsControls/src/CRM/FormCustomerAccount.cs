/*
 * Shows one customer's account settings in a read-only dialog. Present creates the form and calls
 * ShowCustomer, which looks up the customer by code through the remote proxy and copies its
 * account codes, person in charge and credit values into the editors. Present then shows the form
 * modally and disposes it.
 */
using System.Windows.Forms;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.GSS;

using DevExpress.XtraEditors;

using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM {
  public class FormCustomerAccount : DXFrmTitle, IDXFrmTitle {
    /// <summary>
    /// Holds the customer found by the last ShowCustomer call, or null when nothing matched.
    /// </summary>
    private Customer customer;
    private string originalValue1;
    private string originalValue2;
    private string originalValue3;
    private System.ComponentModel.IContainer components;
    private DXTextEdit4Figure dxTextEdit4Figure1;
    private DXTextEdit4Figure dxTextEdit4Figure2;
    private DXLabLink dxLabLink1;
    private LabelControl labelControl1;
    private DXTextEdit dxTextEdit1;
    private LabelControl labelControl2;
    private DXTextEdit4Code dxTextEdit4Code1;
    private LabelControl labelControl3;
    private DXTextEdit dxTextEdit2;
    private LabelControl labelControl4;
    private DXLabLink dxLabLink2;
    private LabelControl labelControl5;
    private DXTextEdit dxTextEdit3;
    private LabelControl labelControl6;
    private DXTextEdit4Code dxTextEdit4Code2;
    private LabelControl labelControl7;
    private DXTextEdit dxTextEdit4;
    private LabelControl labelControl8;
    private DXLabLink dxLabLink3;
    private DXLabLink dxLabLink4;
    private GroupControl groupControl1;
    private GroupControl groupControl2;

    public FormCustomerAccount() {
      InitializeComponent();
    }

    /// <summary>
    /// 以对话框显示客户的往来账户：应收与预收科目、信用额度与信用天数
    /// </summary>
    public static void Present(string customerCode) {
      // The using block disposes the form once the modal ShowDialog returns.
      using (FormCustomerAccount vForm = new FormCustomerAccount()) {
        vForm.ShowCustomer(customerCode);
        vForm.ShowDialog();
      }
    }

    public void ShowCustomer(string customerCode) {
      System.Collections.Generic.Dictionary<string, object> vParameters = new System.Collections.Generic.Dictionary<string, object>();
      // A null code is sent as an empty string, so the query always gets a Code parameter.
      vParameters["Code"] = customerCode ?? "";
      System.Collections.ArrayList vFound = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnQuery(typeof(Customer).FullName, "", vParameters, false).Data as System.Collections.ArrayList;
      // Only the first match is used. An empty result, or a result that is not an ArrayList,
      // leaves customer null and returns before any editor is touched.
      this.customer = vFound != null && vFound.Count > 0 ? (Customer)vFound[0] : null;
      if (this.customer == null) return;
      this.dxTextEdit4Code1.Text = this.customer.Code;
      this.dxTextEdit1.Text = this.customer.Name;
      this.dxTextEdit2.Text = this.customer.ReceivableAccountCode;
      this.dxTextEdit3.Text = this.customer.PrereceivedAccountCode;
      this.dxTextEdit4.Text = this.customer.Acc4ChargeUserName;
      this.dxTextEdit4Figure1.Value = this.customer.CreditLimited;
      this.dxTextEdit4Figure2.Value = this.customer.CreditDays;
    }

    /// <summary>
    /// Lays out seven label and editor pairs in one loop. Indices 0 to 4 go into the account group
    /// and indices 5 and 6 into the credit group, where the row count starts again at 0. For
    /// example, index 5 gets label y 28 and editor y 24, while index 3 gets 112 and 108.
    /// groupControl2 (Fill) is added before groupControl1 (Top), so the top group docks first and
    /// the fill group takes the height that is left.
    /// </summary>
    private void InitializeComponent() {
      this.groupControl1 = new GroupControl();
      this.groupControl2 = new GroupControl();
      this.labelControl1 = new LabelControl();
      this.dxTextEdit4Code1 = new DXTextEdit4Code();
      this.labelControl2 = new LabelControl();
      this.dxTextEdit1 = new DXTextEdit();
      this.labelControl3 = new LabelControl();
      this.dxTextEdit2 = new DXTextEdit();
      this.labelControl4 = new LabelControl();
      this.dxTextEdit3 = new DXTextEdit();
      this.labelControl5 = new LabelControl();
      this.dxTextEdit4 = new DXTextEdit();
      this.labelControl6 = new LabelControl();
      this.dxTextEdit4Figure1 = new DXTextEdit4Figure();
      this.labelControl7 = new LabelControl();
      this.dxTextEdit4Figure2 = new DXTextEdit4Figure();
      this.labelControl8 = new LabelControl();
      this.dxTextEdit4Code2 = new DXTextEdit4Code();
      this.dxLabLink1 = new DXLabLink();
      this.dxLabLink2 = new DXLabLink();
      this.dxLabLink3 = new DXLabLink();
      this.dxLabLink4 = new DXLabLink();
      this.SuspendLayout();
      LabelControl[] vLabels = { this.labelControl1, this.labelControl2, this.labelControl3, this.labelControl4, this.labelControl5, this.labelControl6, this.labelControl7 };
      Control[] vEdits = { this.dxTextEdit4Code1, this.dxTextEdit1, this.dxTextEdit2, this.dxTextEdit3, this.dxTextEdit4, this.dxTextEdit4Figure1, this.dxTextEdit4Figure2 };
      string[] vNames = { "dxTextEdit4Code1", "dxTextEdit1", "dxTextEdit2", "dxTextEdit3", "dxTextEdit4", "dxTextEdit4Figure1", "dxTextEdit4Figure2" };
      string[] vCaptions = { "客户编号", "客户名称", "应收科目", "预收科目", "负责人", "信用额度", "信用天数" };
      for (int i = 0; i < vEdits.Length; i++) {
        vLabels[i].Text = vCaptions[i];
        int vRow = i < 5 ? i : i - 5; // 每组从组框顶部排起
        vLabels[i].Location = new System.Drawing.Point(12, 28 + 28 * vRow);
        vEdits[i].Name = vNames[i];
        vEdits[i].Location = new System.Drawing.Point(100, 24 + 28 * vRow);
        vEdits[i].Width = 220;
        ((TextBox)vEdits[i]).ReadOnly = true;
        (i < 5 ? this.groupControl1 : this.groupControl2).Controls.AddRange(new Control[] { vLabels[i], vEdits[i] });
      }
      this.groupControl1.Text = "往来账户";
      this.groupControl1.Dock = DockStyle.Top;
      this.groupControl1.Height = 170;
      this.groupControl2.Text = "信用";
      this.groupControl2.Dock = DockStyle.Fill;
      this.ClientSize = new System.Drawing.Size(360, 340);
      this.Controls.Add(this.groupControl2);
      this.Controls.Add(this.groupControl1);
      this.Name = "FormCustomerAccount";
      this.Text = "客户账户";
      this.ResumeLayout(false);
    }

    void IDXFrmTitle.OnCommit() { }
    /// <summary>
    /// Closing is never blocked, which fits a form whose editors are all read-only.
    /// </summary>
    bool IDXFrmTitle.OnConfirmClose() {
      return true;
    }
  }
}
