/*
 * Settlement gathering bill form: the model editor panel shows the bill header while a bottom grid
 * edits its settlement lines. OnFill refills the panel and rebinds the lines through
 * FormBill_Load. Grid edits are copied back into the bill's Details. Any cell change or the
 * recalculate button recomputes the cash amount and refreshes the panel. Before saving, every line
 * is stamped with the bill code.
 */
using System;

using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsControls.INM;


namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 窗体：销售结算单
    /// </summary>
    public sealed partial class FormSettleGatheringBill : FormBill, IFormBill
    {                           
        private PanelModelEditor pnlBill;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DXButton bbiReCountMoney;

        public FormSettleGatheringBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBill = new PanelModelEditor();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bbiReCountMoney = new DXButton();
            this.SuspendLayout();
            this.pnlBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBill.Name = "pnlBill";
            this.pnlBill.IsDetailsShown = false;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl2.Height = 180;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridView2.Columns.AddVisible("ChargeUpGatheringBillCode", "结算单号");
            this.gridView2.Columns.AddVisible("SettleAmount", "销账金额");
            this.gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnGridView4OpabillTreatCell_ValueChanged);
            this.bbiReCountMoney.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bbiReCountMoney.Name = "bbiReCountMoney";
            this.bbiReCountMoney.Text = "重算金额";
            this.bbiReCountMoney.Click += new System.EventHandler(this.bbiReCountMoney_ItemClick);
            this.Controls.Add(this.pnlBill);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.bbiReCountMoney);
            this.pnlBill.BringToFront();
            this.Load += new System.EventHandler(this.OnFormBill_Load);
            this.Name = "FormSettleGatheringBill";
            this.Text = "销售结算单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据及其销账明细
        /// </summary>
        public override void OnFill()
        {
            pnlBill.Fill(CurBill);
            // Rebinding here keeps the lines grid in step with each bill the panel shows.
            FormBill_Load(null, null);
        }

        /// <summary>
        /// 明细绑定到销账表格
        /// </summary>
        private void FormBill_Load(object sender, EventArgs e)
        {
            var bill = CurSettleGatheringBill;
            if (bill == null) return;
            // A fresh binding list is built on every fill, so lines from a previous bill never
            // stay bound.
            var lines = new System.ComponentModel.BindingList<global::Wellario.EMS.Models.RSM.SettleGatheringBillDetail>();
            foreach (global::Wellario.EMS.Models.RSM.SettleGatheringBillDetail detail in bill.Details) lines.Add(detail);
            // Any change in the grid list, including added or deleted rows, rebuilds Details from
            // it wholesale.
            lines.ListChanged += (s, args) => { bill.Details.Clear(); bill.Details.AddRange(lines); };
            gridControl2.DataSource = lines;
        }

        /// <summary>
        /// 明细随单据编号保存
        /// </summary>
        public override bool OnSaveVerifying()
        {
            // Stamps each line with the bill code so it is saved under this bill, then always
            // returns true.
            foreach (global::Wellario.EMS.Models.RSM.SettleGatheringBillDetail detail in CurSettleGatheringBill.Details)
                detail.ParentBillCode = CurSettleGatheringBill.Code;
            return true;
        }

        /// <summary>
        /// 计算实收现金：明细销账金额合计，减去扣减预存与抹零
        /// </summary>
        private void CaculateMoney()
        {
            var bill = CurSettleGatheringBill;
            if (bill == null) return;
            decimal total = 0;
            foreach (global::Wellario.EMS.Models.RSM.SettleGatheringBillDetail detail in bill.Details)
                total += detail.SettleAmount;
            // Cash is the line total minus prereceived and MolingAmount: lines of 300 and 200 with
            // 100 prereceived and 5 MolingAmount give 395. After this runs, the three parts add
            // back to the line total, which is the sum the customer statement subtracts for a
            // settlement.
            bill.CashSettleAmount = total - bill.PrereceivedSettleAmount - bill.MolingAmount;
            // Refills the panel so it shows the new cash amount.
            pnlBill.Fill(bill);
        }

        private void CountShishouMoney()
        {
            CaculateMoney();
        }

        private void btnCaculate_Click(object sender, EventArgs e)
        {
            CaculateMoney();
        }

        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            CaculateMoney();
        }
                
        /// <summary>
        /// 审核开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// 反审开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }
        
        /// <summary>
        /// 当前销售结算单
        /// </summary>
        private global::Wellario.EMS.Models.RSM.SettleGatheringBill CurSettleGatheringBill
        {
            get
            {
                return CurBill as global::Wellario.EMS.Models.RSM.SettleGatheringBill;
            }
        }

        private void bbiReCountMoney_ItemClick(object sender, EventArgs e)
        {
            // Runs the same recalculation as the button handler.
            btnCaculate_Click(null, null);
        }
    }
}
