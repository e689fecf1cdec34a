/*
 * Builds a customer statement for a date range. A customer selector and two date boxes feed
 * QueryStatement, which fetches charge-up and settlement gathering bills from the remote proxy,
 * folds everything dated before the start into an opening balance, lists the rest in date order
 * with a running balance and binds the result to the grid. The constructors preset the range to
 * the current month. When given a customer code, they look up the customer's name, select the
 * customer and query at once. The query button reruns the same query with whatever the boxes hold.
 */
using System;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.CRM
{
    [EMSCaption("客户往来对账单")]
    public class FormCustomerReconciliation : DXFrmTitle, IDXFrmTitle
    {
        private SltCustomer sltCustomer;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblDates;
        private DXTextEdit4Date txtStart;
        private DXTextEdit4Date txtEnd;
        private DXButton sKinButton1;
        private DXDgvViewer dgvViewer;

        public FormCustomerReconciliation()
        {
            InitializeComponent();
            // Start defaults to the first day of the current month: with today on the 17th, the
            // range runs from the 1st to the 17th.
            this.txtStart.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToString("yyyy-MM-dd");
            this.txtEnd.Text = DateTime.Today.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 该客户本月的对账单
        /// </summary>
        public FormCustomerReconciliation(string customerCode)
            : this(customerCode, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DateTime.Today)
        {
        }

        /// <summary>
        /// 该客户在起止日期间的对账单
        /// </summary>
        public FormCustomerReconciliation(string customerCode, DateTime startDate, DateTime endDate)
            : this()
        {
            this.txtStart.Text = startDate.ToString("yyyy-MM-dd");
            this.txtEnd.Text = endDate.ToString("yyyy-MM-dd");
            // The customer is looked up by Code only to get a display name; a null code is sent as
            // an empty string.
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.CRM.Customer).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "Code", customerCode ?? "" } }, null);
            // If the lookup fails or finds nothing, the selector stays empty, so the query below
            // only shows the prompt in the header.
            if (vResult.Succeed && vResult.DataAsDataTable.Rows.Count > 0)
                this.sltCustomer.PushInfo(new Wellario.EMS.Models.CRM.OrganCustomer { Code = customerCode, Name = Convert.ToString(vResult.DataAsDataTable.Rows[0]["Name"]) }, false);
            QueryStatement();
        }

        private void InitializeComponent()
        {
            this.sltCustomer = new SltCustomer();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblDates = new DevExpress.XtraEditors.LabelControl();
            this.txtStart = new DXTextEdit4Date();
            this.txtEnd = new DXTextEdit4Date();
            this.sKinButton1 = new DXButton();
            this.dgvViewer = new DXDgvViewer();
            this.SuspendLayout();
            this.lblCustomer.Text = "客户";
            this.lblCustomer.Location = new System.Drawing.Point(12, 53);
            this.sltCustomer.Name = "sltCustomer";
            this.sltCustomer.Location = new System.Drawing.Point(50, 50);
            this.sltCustomer.Size = new System.Drawing.Size(220, 21);
            this.lblDates.Text = "日期自 / 至";
            this.lblDates.Location = new System.Drawing.Point(285, 53);
            this.txtStart.Name = "txtStart";
            this.txtStart.Location = new System.Drawing.Point(360, 50);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Location = new System.Drawing.Point(470, 50);
            this.sKinButton1.Name = "sKinButton1";
            this.sKinButton1.Text = "查询";
            this.sKinButton1.Location = new System.Drawing.Point(590, 47);
            this.sKinButton1.Click += new EventHandler(this.sKinButton1_Click);
            this.dgvViewer.Name = "dgvViewer";
            this.dgvViewer.Location = new System.Drawing.Point(12, 80);
            this.dgvViewer.Size = new System.Drawing.Size(676, 260);
            this.dgvViewer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCustomer, this.sltCustomer, this.lblDates, this.txtStart, this.txtEnd, this.sKinButton1, this.dgvViewer });
            this.Name = "FormCustomerReconciliation";
            this.Text = "客户往来对账单";
            this.HeaderText = "客户往来对账单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 对账单：期初余额，再按日期列出挂账（应收增加）与结算（应收减少：现款、预收与抹零合计销减）单据，逐行结出余额
        /// </summary>
        private void QueryStatement()
        {
            DateTime vStart, vEnd;
            string vCode = this.sltCustomer.SelectedCode;
            // A missing customer or an unparsable date stops here with a prompt in the header; the
            // grid keeps whatever it showed before.
            if (string.IsNullOrEmpty(vCode) || !DateTime.TryParse(this.txtStart.Text, out vStart) || !DateTime.TryParse(this.txtEnd.Text, out vEnd))
            {
                this.HeaderText = "请选择客户并填写起止日期";
                return;
            }
            System.Data.DataTable vTable = new System.Data.DataTable();
            vTable.Columns.Add("日期", typeof(DateTime));
            vTable.Columns.Add("单号", typeof(string));
            vTable.Columns.Add("摘要", typeof(string));
            vTable.Columns.Add("应收增加", typeof(decimal));
            vTable.Columns.Add("应收减少", typeof(decimal));
            vTable.Columns.Add("余额", typeof(decimal));
            decimal vBalance = 0m;
            System.Collections.Generic.List<object[]> vRows = new System.Collections.Generic.List<object[]>();
            foreach (Type vType in new[] { typeof(Wellario.EMS.Models.RSM.ChargeUpGatheringBill), typeof(Wellario.EMS.Models.RSM.SettleGatheringBill) })
            {
                // Charge-up bills raise the receivable and settlement bills lower it; this flag
                // decides which column and sign each bill gets.
                bool vIsChargeUp = vType == typeof(Wellario.EMS.Models.RSM.ChargeUpGatheringBill);
                Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(vType.FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "CustomerCode", vCode } }, null);
                // A failed fetch for either bill type is skipped without notice, so the statement
                // then covers only the other type.
                if (!vResult.Succeed) continue;
                foreach (System.Data.DataRow vRow in vResult.DataAsDataTable.Rows)
                {
                    DateTime vDate = Convert.ToDateTime(vRow["BusiDate"]);
                    // A settlement counts its cash, prereceived and MolingAmount parts together;
                    // for example, 80 + 15 + 5 lowers the balance by 100.
                    decimal vAmount = vIsChargeUp ? Convert.ToDecimal(vRow["Amount"]) : Convert.ToDecimal(vRow["CashSettleAmount"]) + Convert.ToDecimal(vRow["PrereceivedSettleAmount"]) + Convert.ToDecimal(vRow["MolingAmount"]);
                    // Dates are compared without their time, so bills on the end day are included
                    // and later bills are ignored entirely.
                    if (vDate.Date > vEnd.Date) continue;
                    // Bills before the start only move the opening balance: charge-ups of 300 and
                    // a settlement of 120 give an opening balance of 180.
                    if (vDate.Date < vStart.Date) vBalance += vIsChargeUp ? vAmount : -vAmount;
                    else vRows.Add(new object[] { vDate, vRow["Code"], vIsChargeUp ? "挂账" : "结算", vIsChargeUp ? vAmount : 0m, vIsChargeUp ? 0m : vAmount });
                }
            }
            // The opening row is added before sorting and is not part of vRows, so it always stays
            // first.
            vTable.Rows.Add(vStart.Date, "", "期初余额", 0m, 0m, vBalance);
            // List.Sort is not stable, so bills on the same date may come out in any order among
            // themselves.
            vRows.Sort((a, b) => ((DateTime)a[0]).CompareTo((DateTime)b[0]));
            foreach (object[] vRow in vRows)
            {
                // Running balance: from an opening 180, a charge-up of 50 gives 230, and a
                // settlement of 30 after it gives 200.
                vBalance += (decimal)vRow[3] - (decimal)vRow[4];
                vTable.Rows.Add(vRow[0], vRow[1], vRow[2], vRow[3], vRow[4], vBalance);
            }
            this.dgvViewer.DataSource = vTable;
            // The last running balance is the closing balance, shown in the header with two
            // decimals.
            this.HeaderText = "客户往来对账单：期末余额 " + vBalance.ToString("0.00");
        }

        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private void sKinButton1_Click(object sender, EventArgs e)
        {
            QueryStatement();
        }
    }
}
