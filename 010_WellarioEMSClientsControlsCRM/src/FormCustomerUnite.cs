/*
 * Merges one customer into another. The form pairs a "merged" selector with a "merge into"
 * selector. On commit it reassigns every linkman and negotiated price of the first customer to the
 * second, then deletes the first customer by its Id. The message label starts out describing the
 * operation and is then reused to show the outcome.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 客户合并。
    /// </summary>
    public class FormCustomerUnite : DXFrmTitle, IDXFrmTitle
    {
        private System.ComponentModel.IContainer components = null;
        private SltCustomer sltCustomer1;
        private LabelControl labelControl2;
        private SltCustomer sltCustomerMain;
        private LabelControl labelControl3;
        private System.Windows.Forms.Label labelMessage;

        public FormCustomerUnite()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each label sits at x 12, with its selector at x 100 on the same row. The message label
        /// goes below both and is wide enough to hold the two-line explanation.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl2 = new LabelControl();
            this.sltCustomer1 = new SltCustomer();
            this.labelControl3 = new LabelControl();
            this.sltCustomerMain = new SltCustomer();
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.labelControl2.Text = "被合并的客户";
            this.labelControl2.Location = new System.Drawing.Point(12, 16);
            this.sltCustomer1.Name = "sltCustomer1";
            this.sltCustomer1.Location = new System.Drawing.Point(100, 12);
            this.sltCustomer1.Width = 300;
            this.labelControl3.Text = "合并到客户";
            this.labelControl3.Location = new System.Drawing.Point(12, 46);
            this.sltCustomerMain.Name = "sltCustomerMain";
            this.sltCustomerMain.Location = new System.Drawing.Point(100, 42);
            this.sltCustomerMain.Width = 300;
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Text = "被合并客户的联系人与协议价格转到合并到的客户，然后删除被合并的客户。";
            this.labelMessage.Location = new System.Drawing.Point(12, 80);
            this.labelMessage.Size = new System.Drawing.Size(390, 40);
            this.ClientSize = new System.Drawing.Size(500, 330);
            this.Controls.AddRange(new Control[] { this.labelControl2, this.sltCustomer1, this.labelControl3, this.sltCustomerMain, this.labelMessage });
            this.Name = "FormCustomerUnite";
            this.Text = "合并客户";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 合并：联系人与协议价格改属主客户，再删除被合并的客户
        /// </summary>
        public override void OnCommit()
        {
            string vFrom = this.sltCustomer1.SelectedCode, vTo = this.sltCustomerMain.SelectedCode;
            // Stops here unless two different codes are chosen. If the same customer were picked
            // twice, the records would be "moved" onto that customer, which is then deleted.
            if (string.IsNullOrEmpty(vFrom) || string.IsNullOrEmpty(vTo) || vFrom == vTo)
            {
                this.labelMessage.Text = "请选择两个不同的客户";
                return;
            }
            Wellario.EMS.ClientsCore.IRemoteProxy vProxy = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy;
            // Query filter shared by both model types: records whose CustomerCode equals the
            // merged customer's code.
            System.Collections.Generic.Dictionary<string, object> vOfFrom = new System.Collections.Generic.Dictionary<string, object> { { "CustomerCode", vFrom } };
            int vMoved = 0;
            foreach (System.Type vType in new[] { typeof(Wellario.EMS.Models.CRM.Linkman), typeof(Wellario.EMS.Models.CRM.NegotiatedPrice) })
                foreach (object vItem in (vProxy.OnQuery(vType.FullName, "", vOfFrom, false).Data as System.Collections.ArrayList) ?? new System.Collections.ArrayList())
                {
                    // Uses reflection by property name, so every type in the array must expose a
                    // settable string CustomerCode.
                    vType.GetProperty("CustomerCode").SetValue(vItem, vTo, null);
                    // vMoved counts only saves that succeed. For example, 3 linkmen and 2 prices
                    // all saved gives 5.
                    if (vProxy.OnCommitSave((Dalsalia.Data.Models.Model)vItem, false).Succeed) vMoved++;
                }
            // Deletes by the selector's Id rather than its code. This runs after the loop whatever
            // the individual saves returned.
            Dalsalia.Common.Interoperation.Result vDeleted = vProxy.OnCommitDelete(typeof(Wellario.EMS.Models.CRM.Customer).FullName, "Id", this.sltCustomer1.SelectedId);
            // On success shows, for example, "已合并，转移 5 条记录". Otherwise it shows the server's error
            // explanation.
            this.labelMessage.Text = vDeleted.Succeed ? "已合并，转移 " + vMoved + " 条记录" : vDeleted.ErrorExplanation;
        }
    }
}
