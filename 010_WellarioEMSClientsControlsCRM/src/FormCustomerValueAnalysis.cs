/*
 * Customer business-value analysis window. Picking a customer, or pressing the analyse button,
 * sends the selected code to Analyse. Analyse asks the remote proxy for five kinds of bills
 * filtered by that customer, then counts and totals each kind into one summary table. That table
 * is bound to both the first grid and the chart, and the job-bill rows themselves go to the grid
 * on the second tab.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using grproLib;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 客户业务价值分析
    /// </summary>
    public class FormCustomerValueAnalysis : DXFrmTitle, IDXFrmTitle
    {
        #region 变量
        private IContainer components;
        private SltCustomer sltCustomer;
        private DXButton dxButton1;
        private DXButton dxButton2;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl2;
        private DXDgvViewer dgv1;
        private DXDgvViewer dgv2;
        private ChartControl chartControl1;
        private DXChartPies chartPies1;
        private LabelControl labelControl1;
        private GridppReport report;
        private string[] m_Labels;
        private double[] m_Values;
        #endregion

        public FormCustomerValueAnalysis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both the selection change and the analyse button call Analyse with the current
        /// SelectedCode, so pressing the button reruns the same analysis. Both buttons also get
        /// Frm_Button_Click, attached before their own lambdas, so it runs first on each click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ClientSize = new System.Drawing.Size(800, 440);
            this.sltCustomer = new SltCustomer();
            this.dxButton1 = new DXButton();
            this.dxButton2 = new DXButton();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.splitContainerControl1 = new SplitContainerControl();
            this.dgv1 = new DXDgvViewer();
            this.dgv2 = new DXDgvViewer();
            this.chartControl1 = new ChartControl();
            this.labelControl1 = new LabelControl();
            this.SuspendLayout();
            this.labelControl1.Text = "客户";
            this.labelControl1.Location = new System.Drawing.Point(12, 53);
            this.sltCustomer.Name = "sltCustomer";
            this.sltCustomer.Location = new System.Drawing.Point(60, 50);
            this.sltCustomer.Size = new System.Drawing.Size(300, 21);
            this.sltCustomer.OnSelectedChanged += (s, e) => Analyse(this.sltCustomer.SelectedCode);
            this.dxButton1.Text = "分析";
            this.dxButton1.Location = new System.Drawing.Point(380, 47);
            this.dxButton1.Click += new EventHandler(this.Frm_Button_Click);
            this.dxButton1.Click += (s, e) => Analyse(this.sltCustomer.SelectedCode);
            this.dxButton2.Text = "关闭";
            this.dxButton2.Location = new System.Drawing.Point(470, 47);
            this.dxButton2.Click += new EventHandler(this.Frm_Button_Click);
            this.dxButton2.Click += (s, e) => this.Close();
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 80);
            this.xtraTabControl1.Size = new System.Drawing.Size(776, 300);
            this.xtraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xtraTabPage1.Text = "业务构成";
            this.xtraTabPage2.Text = "工单明细";
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Name = "dgv1";
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.dgv1);
            this.splitContainerControl1.Panel2.Controls.Add(this.chartControl1);
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.dgv2.Name = "dgv2";
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage2.Controls.Add(this.dgv2);
            this.xtraTabControl1.TabPages.AddRange(new System.Windows.Forms.TabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.sltCustomer, this.dxButton1, this.dxButton2, this.xtraTabControl1 });
            this.Name = "FormCustomerValueAnalysis";
            this.Text = "客户价值分析";
            this.HeaderText = "客户价值分析";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 分析的业务：单据（模型）、类别与金额字段
        /// </summary>
        private static readonly string[] mBusinesses = {
            "Wellario.EMS.Models.PPM.JobBill", "工单", "ReceiveAmount", "Wellario.EMS.Models.RSM.CashGatheringBill", "现款收款", "Amount",
            "Wellario.EMS.Models.RSM.ChargeUpGatheringBill", "挂账收款", "Amount", "Wellario.EMS.Models.RSM.PreGatheringBill", "预收款", "Amount",
            "Wellario.EMS.Models.RSM.RefundmentBill", "退款", "Amount" };

        /// <summary>
        /// 按类别统计该客户的单数与金额（表格与图），并列出其工单
        /// </summary>
        private void Analyse(string customerCode)
        {
            System.Data.DataTable vTable = new System.Data.DataTable();
            vTable.Columns.Add("类别", typeof(string));
            vTable.Columns.Add("单数", typeof(int));
            vTable.Columns.Add("金额", typeof(decimal));
            // Walks mBusinesses in triples of model type, category label and amount column. With
            // 15 entries, i takes 0, 3, 6, 9 and 12, giving five summary rows in that order.
            for (int i = 0; i < mBusinesses.Length; i += 3)
            {
                // A null customer code is sent as "", and the filter key is always CustomerCode.
                Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(mBusinesses[i], "", new System.Collections.Generic.Dictionary<string, object> { { "CustomerCode", customerCode ?? "" } }, "");
                // A failed call becomes an empty table, so its category still gets a row with
                // count 0 and amount 0 instead of being dropped.
                System.Data.DataTable vBills = vResult.Succeed ? vResult.DataAsDataTable : new System.Data.DataTable();
                decimal vSum = 0m;
                foreach (System.Data.DataRow vRow in vBills.Rows)
                    if (vRow[mBusinesses[i + 2]] != DBNull.Value) vSum += Convert.ToDecimal(vRow[mBusinesses[i + 2]]);
                vTable.Rows.Add(mBusinesses[i + 1], vBills.Rows.Count, vSum);
                // The i == 0 triple is the job bills, so the detail tab shows this customer's job
                // bills and is replaced on every run.
                if (i == 0) this.dgv2.DataSource = vBills;
            }
            this.dgv1.DataSource = vTable;
            // The chart gets the same table as the grid; this method does not set how its series
            // map the columns.
            this.chartControl1.DataSource = vTable;
        }

        #region 控件事件
        bool IDXFrmTitle.OnConfirmClose()
        {
            // Returning true means this form never holds back its own closing.
            return true;
        }

        private void Frm_Button_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
