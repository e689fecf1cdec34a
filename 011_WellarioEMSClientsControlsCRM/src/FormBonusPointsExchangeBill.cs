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
        /// Typed view of CurBill. The getter yields null when the current bill is null or not a
        /// BonusPointsExchangeBill, so callers must check for null before use.
        /// </summary>
        private BonusPointsExchangeBill CurBonusPointsExchangeBill
        {
            get { return CurBill as BonusPointsExchangeBill; }
            set { CurBill = value; }
        }

        #endregion

        #region 防作弊检查实现

        /// <summary>
        /// The anti-cheat check always passes for exchange bills; returning true lets the base form
        /// proceed.
        /// </summary>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        #endregion

        #region 程序入口，事件处理方法

        #region InitializeControlsEvent 事件

        /// <summary>
        /// Handler for InitializeControlsEvent; it currently sets up no controls.
        /// </summary>
        private void FrmBonusPointsExchangeBill_InitializeControlsEvent(object sender, EventArgs e)
        {

        }



        #endregion
        #endregion

        private PanelInfoFields pnlFields;

        public FormBonusPointsExchangeBill()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlFields = new PanelInfoFields(typeof(BonusPointsExchangeBill), "Code", "CustomerCode", "PointStyle", "CustomerBPBeforeExchange", "CustomerBP", "CustomerBPAfterExchange", "Sys4ExchangeRemark");
            this.pnlFields.Dock = DockStyle.Fill;
            this.Controls.Add(this.pnlFields);
            this.pnlFields.BringToFront();
            this.Text = "积分兑换";
        }

        public override void OnFill()
        {
            this.pnlFields.Fill(this.CurBonusPointsExchangeBill);
        }

        /// <summary>
        /// 兑换的积分须为正且不超过兑换前的积分；兑换后积分 = 兑换前积分 - 兑换的积分
        /// </summary>
        public override bool OnSaveVerifying()
        {
            BonusPointsExchangeBill vBill = this.CurBonusPointsExchangeBill;
            if (!this.pnlFields.Verify(vBill)) return false;
            if (vBill.CustomerBP <= 0 || vBill.CustomerBP > vBill.CustomerBPBeforeExchange)
            {
                this.pnlFields.ShowError("兑换的积分须大于0且不超过现有积分");
                return false;
            }
            vBill.CustomerBPAfterExchange = vBill.CustomerBPBeforeExchange - vBill.CustomerBP;
            this.pnlFields.Fill(vBill);
            return true;
        }
    }
}
