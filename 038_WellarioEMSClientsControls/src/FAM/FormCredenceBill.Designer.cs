using System;
using System.Collections;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.FAM;

namespace Wellario.EMS.ClientsControls.FAM {
    partial class FormCredenceBill {
        private DataGridView dgvDetails;
        private DevExpress.XtraEditors.LabelControl labTotals;

        public FormCredenceBill() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.dgvDetails = new DataGridView();
            this.labTotals = new DevExpress.XtraEditors.LabelControl();
            // 
            // dgvDetails
            // 
            this.dgvDetails.Dock = DockStyle.Fill;
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.Columns.Add("AccountCode", "科目");
            this.dgvDetails.Columns.Add("Summary", "摘要");
            this.dgvDetails.Columns.Add("Debit", "借方");
            this.dgvDetails.Columns.Add("Credit", "贷方");
            this.dgvDetails.CellValueChanged += new DataGridViewCellEventHandler(this.dgvDetails_CellValueChanged);
            // 
            // labTotals
            // 
            this.labTotals.Dock = DockStyle.Bottom;
            this.labTotals.Name = "labTotals";
            // 
            // FormCredenceBill
            // 
            this.Controls.Add(this.dgvDetails);
            this.Controls.Add(this.labTotals);
            this.dgvDetails.BringToFront();
            this.Text = "记账凭证";
            this.FormClosing += new FormClosingEventHandler(this.FormCredenceBill_FormClosing);
            this.OnBillInserted += new EventHandler<Wellario.EMS.BusiWinForms.FormBillOnBillOperateEventArgs>(this.FormCredenceBill_OnBillAfterCommit);
            this.OnBillUpdated += new EventHandler<Wellario.EMS.BusiWinForms.FormBillOnBillOperateEventArgs>(this.FormCredenceBill_OnBillAfterCommit);
            this.OnBillDeleted += new EventHandler<Wellario.EMS.BusiWinForms.FormBillOnBillOperateEventArgs>(this.FormCredenceBill_OnBillAfterCancel);
        }

        private static decimal Figure(object value) {
            decimal vValue;
            return value != null && decimal.TryParse(value.ToString(), out vValue) ? vValue : 0;
        }

        /// <summary>凭证分录的借方合计与贷方合计</summary>
        internal static decimal[] ComputeTotals(IList details) {
            decimal[] vTotals = new decimal[2];
            foreach (CredenceBillDetail vDetail in details) {
                vTotals[0] += vDetail.Debit;
                vTotals[1] += vDetail.Credit;
            }
            return vTotals;
        }

        /// <summary>凭证的检查：至少一条分录，每条分录的科目为明细科目且借贷只填一方，借贷合计相等；返回错误说明，通过时为null</summary>
        internal static string CheckDetails(IList details) {
            if (details.Count == 0) return "凭证没有分录";
            foreach (CredenceBillDetail vDetail in details) {
                string vError = Helper4Present4FAM.CheckAccount(vDetail.AccountCode);
                if (vError != null) return vError;
                if (vDetail.Debit != 0 && vDetail.Credit != 0 || vDetail.Debit < 0 || vDetail.Credit < 0) return "每条分录只能在借方或贷方填写正数: " + vDetail.AccountCode;
            }
            decimal[] vTotals = ComputeTotals(details);
            return vTotals[0] == vTotals[1] ? null : "借贷不平衡: 借方 " + vTotals[0].ToString( "0.00" ) + "，贷方 " + vTotals[1].ToString( "0.00" );
        }

        /// <summary>表格中的分录</summary>
        private ArrayList ReadDetails() {
            ArrayList vDetails = new ArrayList();
            foreach (DataGridViewRow vRow in this.dgvDetails.Rows) {
                if (vRow.IsNewRow) continue;
                CredenceBillDetail vDetail = new CredenceBillDetail();
                vDetail.AccountCode = Convert.ToString(vRow.Cells[0].Value).Trim();
                vDetail.Summary = Convert.ToString(vRow.Cells[1].Value);
                vDetail.Debit = Figure(vRow.Cells[2].Value);
                vDetail.Credit = Figure(vRow.Cells[3].Value);
                vDetail.InnerOrder = vDetails.Count + 1;
                vDetails.Add(vDetail);
            }
            return vDetails;
        }

        private void dgvDetails_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if (IsSystemFilling) return;
            decimal[] vTotals = ComputeTotals(ReadDetails());
            this.labTotals.Text = "借方合计 " + vTotals[0].ToString("0.00") + "    贷方合计 " + vTotals[1].ToString("0.00");
        }

        void IFormBill.OnFill() {
            this.dgvDetails.Rows.Clear();
            foreach (CredenceBillDetail vDetail in CurCredenceBill.Details)
                this.dgvDetails.Rows.Add(vDetail.AccountCode, vDetail.Summary, vDetail.Debit, vDetail.Credit);
            IsSystemFilling = false;
            dgvDetails_CellValueChanged(null, null);
            IsSystemFilling = true;
        }

        bool IFormBill.OnSaveVerifying() {
            ArrayList vDetails = ReadDetails();
            string vError = CheckDetails(vDetails);
            if (vError != null) {
                MessageBox.Show(this, vError, "保存");
                return false;
            }
            CredenceBill vBill = CurCredenceBill;
            if (vBill.BusiDate == DateTime.MinValue) vBill.BusiDate = DateTime.Today;
            if (Majordomo.CurSession != null) vBill.ShopCode = Majordomo.CurSession.User.ShopCode;
            foreach (CredenceBillDetail vDetail in vDetails) {
                vDetail.ParentBillCode = vBill.Code;
                vDetail.Acc4AccountName = Helper4Present4FAM.FindAccount(vDetail.AccountCode).Name;
            }
            vBill.Details2Delete = vBill.Details;
            vBill.Details = vDetails;
            return true;
        }
    }
}
