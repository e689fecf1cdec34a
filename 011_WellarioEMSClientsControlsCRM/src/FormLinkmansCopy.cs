/*
 * A dialog that copies contacts from one customer to another. Picking a source customer in
 * sltCustomer1, or pressing refresh, lists that customer's contacts with all of them checked.
 * btnExtra saves a copy of each checked contact under the customer picked in sltCustomer2 and puts
 * the count in the header. Present opens the dialog modally and can preload a source customer.
 */
using System;
using System.Collections;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 复制联系人：把来源客户的勾选联系人复制到目标客户
    /// </summary>
    partial class FormLinkmansCopy
    {
        public FormLinkmansCopy()
        {
            InitializeComponent();
            // The selector change and the refresh button share one handler, and both reload from
            // sltCustomer1.
            this.sltCustomer1.OnSelectedChanged += new EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnExtra.Click += new EventHandler(this.btnExtra_Click);
            this.btnCancel.Click += delegate { this.Close(); };
        }

        public static void Present()
        {
            Present(null);
        }

        /// <summary>
        /// 以对话框呈现，来源客户为customerCode（可为空）
        /// </summary>
        public static void Present(string customerCode)
        {
            using (FormLinkmansCopy vForm = new FormLinkmansCopy())
            {
                // Preloading uses customerCode directly and does not set sltCustomer1, so a later
                // refresh lists the selector's customer instead.
                if (!string.IsNullOrEmpty(customerCode)) vForm.LoadLinkmans(customerCode);
                vForm.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadLinkmans(this.sltCustomer1.SelectedCode);
        }

        /// <summary>
        /// 列出来源客户的联系人
        /// </summary>
        internal void LoadLinkmans(string customerCode)
        {
            // The list is cleared first, so an empty code leaves it empty.
            this.checkedListBoxControl1.Items.Clear();
            this.checkedListBoxControl1.DisplayMember = "Name";
            if (string.IsNullOrEmpty(customerCode)) return;
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnQuery(typeof(Linkman).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "CustomerCode", customerCode } }, false);
            // Data that is null or not an ArrayList gives an empty list; every contact is added
            // checked.
            foreach (Linkman vLinkman in (vResult.Data as ArrayList) ?? new ArrayList())
                this.checkedListBoxControl1.Items.Add(vLinkman, true);
        }

        /// <summary>
        /// 把勾选的联系人作为新联系人保存到目标客户
        /// </summary>
        internal int CopyTo(string targetCustomerCode)
        {
            if (string.IsNullOrEmpty(targetCustomerCode)) return 0;
            int vCopied = 0;
            foreach (Linkman vSource in this.checkedListBoxControl1.CheckedItems)
            {
                Linkman vCopy = new Linkman();
                // Copies each writable, non-indexed property marked ModelPropertyDataAttribute
                // except Id, which keeps its default value in the copy.
                foreach (System.Reflection.PropertyInfo vProperty in typeof(Linkman).GetProperties())
                    if (vProperty.CanWrite && vProperty.Name != "Id" && vProperty.GetIndexParameters().Length == 0 && Attribute.IsDefined(vProperty, typeof(Dalsalia.Data.Attributes.ModelPropertyDataAttribute)))
                        vProperty.SetValue(vCopy, vProperty.GetValue(vSource, null), null);
                // The target code is set after the property copy so that it replaces the source
                // customer's code.
                vCopy.CustomerCode = targetCustomerCode;
                // Only successful saves are counted, and a failed save gives no message. Example:
                // 3 checked contacts with 1 failing gives 2.
                if (Majordomo.CurRemoteProxy.OnCommitSave(vCopy, true).Succeed) vCopied++;
            }
            return vCopied;
        }

        private void btnExtra_Click(object sender, EventArgs e)
        {
            // With no target customer selected, CopyTo returns 0 and the header reads "已复制 0
            // 个联系人".
            this.HeaderText = "已复制 " + CopyTo(this.sltCustomer2.SelectedCode) + " 个联系人";
        }
    }
}
