/*
 * Edits one bonus-points exchange bill in three stacked areas: header fields at the top, a rule
 * picker below them, and the detail-line editor filling the rest. OnFill loads the current bill
 * into both panels and fills the picker from the CRM exchange-spec buffer. Picking a rule appends
 * a detail line with quantity 1, recomputes the bill and refreshes the view. Before saving, the
 * fields are verified, grid edits are committed, and the exchanged points are recomputed and
 * bounded before the after-exchange balance is written.
 */
using System;
using System.Windows.Forms;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;
using Dalsalia.Common;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 积分兑换单。
    /// </summary>
    public sealed class FormBonusPointsExchangeBill : FormBill, IFormBill
    {
        #region 私有字段和内部属性

        /// <summary>
        /// Typed view of the base CurBill; yields null when the bill is not a
        /// BonusPointsExchangeBill, which the selection handler checks for.
        /// </summary>
        private BonusPointsExchangeBill CurBonusPointsExchangeBill
        {
            get { return CurBill as BonusPointsExchangeBill; }
            set { CurBill = value; }
        }

        #endregion

        #region 防作弊检查实现

        /// <summary>
        /// Returns true unconditionally, so this form adds no anti-cheat condition.
        /// </summary>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        #endregion

        #region 程序入口，事件处理方法

        #region InitializeControlsEvent 事件

        private void FrmBonusPointsExchangeBill_InitializeControlsEvent(object sender, EventArgs e)
        {

        }



        #endregion
        #endregion

        private PanelInfoFields pnlFields;

        /// <summary>
        /// 兑换规则：选定一条即为它新增一行兑换明细
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlSpecs;
        private DXComboBoxEdit cmbSpecs;

        /// <summary>
        /// 兑换明细（兑换项目、单项积分、兑换数量）
        /// </summary>
        private Wellario.EMS.ClientsControls.INM.PanelModelEditor pnlLines;

        public FormBonusPointsExchangeBill()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlFields = new PanelInfoFields(typeof(BonusPointsExchangeBill), "Code", "CustomerCode", "PointStyle", "CustomerBPBeforeExchange", "CustomerBP", "CustomerBPAfterExchange", "Sys4ExchangeRemark");
            this.pnlSpecs = new DevExpress.XtraEditors.PanelControl();
            this.cmbSpecs = new DXComboBoxEdit();
            this.pnlLines = new Wellario.EMS.ClientsControls.INM.PanelModelEditor();
            this.pnlFields.Dock = DockStyle.Top;
            this.pnlFields.Height = 230;
            this.Controls.Add(this.pnlFields);
            this.pnlFields.BringToFront();
            this.cmbSpecs.Name = "cmbSpecs";
            this.cmbSpecs.Location = new System.Drawing.Point(112, 5);
            this.cmbSpecs.Width = 300;
            this.cmbSpecs.SelectedIndexChanged += new EventHandler(this.cmbSpecs_SelectedIndexChanged);
            this.pnlSpecs.Controls.Add(new DevExpress.XtraEditors.LabelControl { Location = new System.Drawing.Point(6, 8), Text = "兑换规则" });
            this.pnlSpecs.Controls.Add(this.cmbSpecs);
            this.pnlSpecs.Dock = DockStyle.Top;
            this.pnlSpecs.Height = 32;
            this.pnlSpecs.Name = "pnlSpecs";
            this.Controls.Add(this.pnlSpecs);
            this.pnlSpecs.BringToFront();
            this.pnlLines.Dock = DockStyle.Fill;
            this.pnlLines.IsFieldsShown = false;
            this.pnlLines.Name = "pnlLines";
            this.Controls.Add(this.pnlLines);
            this.pnlLines.BringToFront();
            this.Text = "积分兑换";
        }

        public override void OnFill()
        {
            this.pnlFields.Fill(this.CurBonusPointsExchangeBill);
            this.pnlLines.Fill(this.CurBonusPointsExchangeBill);
            Wellario.EMS.ClientsCore.EMSBuffers.CRM.BonusPointsExchangeSpecs.Clear();
            this.cmbSpecs.Properties.Items.Clear();
            this.cmbSpecs.Properties.Items.AddRange(Wellario.EMS.ClientsCore.EMSBuffers.CRM.BonusPointsExchangeSpecs.Specs.ToArray());
        }

        /// <summary>
        /// 选定的兑换规则新增为一行兑换明细（数量1），兑换的积分随之重算
        /// </summary>
        private void cmbSpecs_SelectedIndexChanged(object sender, EventArgs e)
        {
            BonusPointsExchangeSpec vSpec = this.cmbSpecs.SelectedItem as BonusPointsExchangeSpec;
            BonusPointsExchangeBill vBill = this.CurBonusPointsExchangeBill;
            if (vSpec == null || vBill == null || !vBill.OnNewDetail()) return;
            // OnNewDetail has returned true, so the new line is taken as the last entry of
            // Details.
            BonusPointsExchangeBillDetail vDetail = (BonusPointsExchangeBillDetail)vBill.Details[vBill.Details.Count - 1];
            vDetail.ExchangeCode = vSpec.Code;
            vDetail.Acc4ExName = vSpec.Name;
            vDetail.Acc4ExBP = vSpec.BonusPoints;
            vDetail.Acc4ExMaterialCode = vSpec.MaterialCode;
            vDetail.ExchangeNumber = 1;
            // OnCompute re-derives CustomerBP from the lines; pnlFields is not refilled here, so
            // only its points box is updated by hand.
            vBill.OnCompute();
            this.pnlLines.Fill(vBill);
            this.pnlFields.Controls["txtCustomerBP"].Text = vBill.CustomerBP.ToString();
            // Clearing the selection lets the same rule be picked again to add another line; if
            // this raises the event again, SelectedItem is null and the handler returns at its
            // first check.
            this.cmbSpecs.SelectedIndex = -1;
        }

        /// <summary>
        /// 兑换的积分由兑换明细算出，须为正且不超过兑换前的积分；兑换后积分 = 兑换前积分 - 兑换的积分
        /// </summary>
        public override bool OnSaveVerifying()
        {
            BonusPointsExchangeBill vBill = this.CurBonusPointsExchangeBill;
            // Commit pushes pending grid edits into the bill first, so OnCompute totals what the
            // user actually entered.
            if (!this.pnlFields.Verify(vBill) || !this.pnlLines.Commit()) return false;
            vBill.OnCompute();
            // Example: 500 points before exchange and lines totalling 120 pass, giving 380 after;
            // a total of 0 or 600 is rejected.
            if (vBill.CustomerBP <= 0 || vBill.CustomerBP > vBill.CustomerBPBeforeExchange)
            {
                this.pnlFields.ShowError("兑换的积分须大于0且不超过现有积分");
                return false;
            }
            vBill.CustomerBPAfterExchange = vBill.CustomerBPBeforeExchange - vBill.CustomerBP;
            // Refill so the newly computed after-exchange balance appears on screen.
            this.pnlFields.Fill(vBill);
            return true;
        }
    }
}
