using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.FAM;

namespace Wellario.EMS.ClientsControls.FAM
{
    partial class BenchOutgoingBillsConditionPanel4Feature
    {
        private CheckEdit chkDate;
        private DateEdit dateFrom;
        private ComboBox cmbAccount;

        public BenchOutgoingBillsConditionPanel4Feature()
        {
            this.chkDate = new CheckEdit();
            this.chkDate.Text = "支出日期不早于";
            this.chkDate.SetBounds(6, 6, 120, 22);
            this.chkDate.CheckedChanged += new EventHandler(this.BenchOutgoingBillsConditionPanel4Feature_DateTimeChange);
            this.dateFrom = new DateEdit();
            this.dateFrom.SetBounds(130, 6, 110, 22);
            this.dateFrom.EditValueChanged += new EventHandler(this.BenchOutgoingBillsConditionPanel4Feature_DateTimeChange);
            this.cmbAccount = new ComboBox();
            this.cmbAccount.SetBounds(6, 34, 234, 22);
            this.cmbAccount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAccount.DropDown += new EventHandler(this.FillAccounts);
            this.cmbAccount.SelectedIndexChanged += new EventHandler(this.BOBCPT_ItemDropDown);
            this.Controls.AddRange(new Control[] { this.chkDate, this.dateFrom, this.cmbAccount });
            this.Height = 64;
        }

        /// <summary>支出类型：支出（借方）明细科目</summary>
        private void FillAccounts(object sender, EventArgs e)
        {
            if (this.cmbAccount.Items.Count > 0) return;
            this.cmbAccount.Items.Add("");
            foreach (Account vAccount in Wellario.EMS.ClientsCore.EMSBuffers.FAM.Accounts.AllAccounts ?? new System.Collections.ArrayList())
                if (vAccount.IsDetail) this.cmbAccount.Items.Add(vAccount.Code);
        }

        public override void OnClearConditions()
        {
            this.chkDate.Checked = false;
            this.cmbAccount.SelectedIndex = -1;
        }

        public override void OnFillInputValues(IDictionary<string, object> values)
        {
            values["BusiDateFrom"] = this.chkDate.Checked ? (object)this.dateFrom.DateTime.Date : string.Empty;
            values["DebitAccountCode"] = this.cmbAccount.Text;
        }
    }

    partial class BenchCredenceBillsConditionPanel4Feature
    {
        private CheckEdit chkDate;
        private DateEdit dateFrom;

        public BenchCredenceBillsConditionPanel4Feature()
        {
            this.chkDate = new CheckEdit();
            this.chkDate.Text = "创建日期不早于";
            this.chkDate.SetBounds(6, 6, 120, 22);
            this.chkDate.CheckedChanged += new EventHandler(this.BenchCredenceBillsConditionPanel4Feature_DateTimeChange);
            this.dateFrom = new DateEdit();
            this.dateFrom.SetBounds(130, 6, 110, 22);
            this.dateFrom.EditValueChanged += new EventHandler(this.BenchCredenceBillsConditionPanel4Feature_DateTimeChange);
            this.Controls.AddRange(new Control[] { this.chkDate, this.dateFrom });
            this.Height = 36;
        }

        public override void OnClearConditions()
        {
            this.chkDate.Checked = false;
        }

        public override void OnFillInputValues(IDictionary<string, object> values)
        {
            values["CreateDateFrom"] = this.chkDate.Checked ? (object)this.dateFrom.DateTime.Date : string.Empty;
        }
    }
}
