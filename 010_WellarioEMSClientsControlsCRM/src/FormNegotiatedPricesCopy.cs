/*
 * Copies negotiated prices from a source customer to a target customer in a modal dialog. Choosing
 * the source queries its prices into a checked list, and every item starts checked. The "select
 * all" box checks or unchecks every item. Append skips business sub-items the target already has.
 * Replace deletes all of the target's prices first, then saves copies of the checked items. The
 * header text reports the number copied.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models;
using Wellario.EMS.Models.CRM;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.GSS;
using Wellario.Common.Utilities;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 协议定价复制窗体。
    /// </summary>
    public class FormNegotiatedPricesCopy : DXFrmTitle, IDXFrmTitle
    {
        private DataTable dataTable = new DataTable();

        private IContainer components = null;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private SltCustomer sltCustomerBeCopied;
        private SltCustomer sltCustomerReceiving;
        private CheckedListBox checkedListBox1;
        private DXButton buttonAdd;
        private DXButton buttonDelete;
        private DXButton buttonReplace;
        private CheckEdit checkEdit1;

        public FormNegotiatedPricesCopy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 以对话框呈现
        /// </summary>
        public static void Present()
        {
            // The using block disposes the form once the modal dialog closes.
            using (FormNegotiatedPricesCopy vForm = new FormNegotiatedPricesCopy())
                vForm.ShowDialog();
        }

        /// <summary>
        /// The third button, named buttonDelete, is captioned "关闭" and only closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.sltCustomerBeCopied = new SltCustomer();
            this.sltCustomerReceiving = new SltCustomer();
            this.checkedListBox1 = new CheckedListBox();
            this.buttonAdd = new DXButton();
            this.buttonDelete = new DXButton();
            this.buttonReplace = new DXButton();
            this.checkEdit1 = new CheckEdit();
            this.SuspendLayout();
            this.labelControl1.Text = "来源客户";
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.sltCustomerBeCopied.Name = "sltCustomerBeCopied";
            this.sltCustomerBeCopied.Location = new System.Drawing.Point(80, 8);
            this.sltCustomerBeCopied.Width = 300;
            this.sltCustomerBeCopied.OnSelectedChanged += new System.EventHandler(this.sltCustomerBeCopied_OnSelectedChanged);
            this.labelControl2.Text = "目标客户";
            this.labelControl2.Location = new System.Drawing.Point(12, 40);
            this.sltCustomerReceiving.Name = "sltCustomerReceiving";
            this.sltCustomerReceiving.Location = new System.Drawing.Point(80, 36);
            this.sltCustomerReceiving.Width = 300;
            this.checkEdit1.Text = "全选";
            this.checkEdit1.Location = new System.Drawing.Point(80, 64);
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Location = new System.Drawing.Point(80, 90);
            this.checkedListBox1.Size = new System.Drawing.Size(300, 200);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Text = "追加";
            this.buttonAdd.Location = new System.Drawing.Point(80, 300);
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            this.buttonReplace.Name = "buttonReplace";
            this.buttonReplace.Text = "替换";
            this.buttonReplace.Location = new System.Drawing.Point(180, 300);
            this.buttonReplace.Click += new System.EventHandler(this.buttonReplace_Click);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Text = "关闭";
            this.buttonDelete.Location = new System.Drawing.Point(280, 300);
            this.buttonDelete.Click += delegate { this.Close(); };
            this.ClientSize = new System.Drawing.Size(400, 340);
            this.Controls.AddRange(new Control[] { this.labelControl1, this.sltCustomerBeCopied, this.labelControl2, this.sltCustomerReceiving, this.checkEdit1, this.checkedListBox1, this.buttonAdd, this.buttonReplace, this.buttonDelete });
            this.Name = "FormNegotiatedPricesCopy";
            this.Text = "复制协议价格";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fetches all negotiated prices for one customer code. A null or non-ArrayList result
        /// becomes an empty list, so callers can always enumerate it.
        /// </summary>
        private static System.Collections.ArrayList QueryPrices(string customerCode)
        {
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnQuery(typeof(NegotiatedPrice).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "CustomerCode", customerCode } }, false);
            return (vResult.Data as System.Collections.ArrayList) ?? new System.Collections.ArrayList();
        }

        /// <summary>
        /// 列出来源客户的协议价格（全部勾选）
        /// </summary>
        private void sltCustomerBeCopied_OnSelectedChanged(object sender, System.EventArgs e)
        {
            // Clears the list before the empty-code check, so clearing the source selection also
            // empties the list.
            this.checkedListBox1.Items.Clear();
            // Items are the NegotiatedPrice objects themselves, and the list shows each one's
            // BusinessSubCode.
            this.checkedListBox1.DisplayMember = "BusinessSubCode";
            if (string.IsNullOrEmpty(this.sltCustomerBeCopied.SelectedCode)) return;
            foreach (NegotiatedPrice vPrice in QueryPrices(this.sltCustomerBeCopied.SelectedCode))
                this.checkedListBox1.Items.Add(vPrice, true);
        }

        private void checkEdit1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Sets every item to the box's current state, so unchecking it clears all of them.
            for (int i = 0; i < this.checkedListBox1.Items.Count; i++) this.checkedListBox1.SetItemChecked(i, this.checkEdit1.Checked);
        }

        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            CopyChecked(false);
        }

        private void buttonReplace_Click(object sender, System.EventArgs e)
        {
            CopyChecked(true);
        }

        /// <summary>
        /// 把勾选的协议价格复制给目标客户：替换时先删除目标客户的全部协议价格，追加时跳过目标客户已有的经营子项
        /// </summary>
        private void CopyChecked(bool isReplace)
        {
            // Without a target nothing is queried, deleted or saved.
            string vTarget = this.sltCustomerReceiving.SelectedCode;
            if (string.IsNullOrEmpty(vTarget))
            {
                this.HeaderText = "请选择目标客户";
                return;
            }
            System.Collections.Generic.List<string> vExisting = new System.Collections.Generic.List<string>();
            // Replace deletes each existing target price by Id and collects nothing. Append
            // deletes nothing and collects the target's sub-item codes.
            foreach (NegotiatedPrice vOld in QueryPrices(vTarget))
            {
                if (isReplace) Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnCommitDelete(typeof(NegotiatedPrice).FullName, "Id", vOld.Id);
                else vExisting.Add(vOld.BusinessSubCode);
            }
            int vCopied = 0;
            // Only checked items are copied. If the target equals the source, replace still
            // re-saves these in-memory items after deleting the originals.
            foreach (NegotiatedPrice vSource in this.checkedListBox1.CheckedItems)
            {
                // Skipping happens only in append mode. For example, if the target has A and B and
                // the checked items are A and C, only C is copied. In replace mode A and B are
                // deleted and both A and C are copied.
                if (vExisting.Contains(vSource.BusinessSubCode)) continue;
                // Builds a new record instead of reusing the source object, so it carries the
                // target's code and no source Id.
                NegotiatedPrice vCopy = new NegotiatedPrice { CustomerCode = vTarget, BusinessSubCode = vSource.BusinessSubCode, Price = vSource.Price, StartDate = vSource.StartDate, AreaCode = vSource.AreaCode, ChargeUserCode = vSource.ChargeUserCode, Acc4ChargeUserName = vSource.Acc4ChargeUserName };
                // Only fills in the session user when the source price had no responsible user.
                FormNegotiatedPrice.ChargeToCurrentUser(vCopy);
                if (Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnCommitSave(vCopy, true).Succeed) vCopied++;
            }
            // vCopied counts successful saves only, for example "已复制 1 条协议价格" in the append case
            // above.
            this.HeaderText = "已复制 " + vCopied + " 条协议价格";
        }
    }
}
