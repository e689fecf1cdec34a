/*
 * Condition panel with two filters, not invoiced and identity registered, both placed on the
 * inherited pnlCondition. A change to either box calls InformConditionChanged on the base class,
 * and OnActive only sets IsActived.
 */
using System;
using DevExpress.XtraEditors;
using BillM = Wellario.EMS.Models.GSS;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
using DXGrid = DevExpress.XtraGrid;
using DXGridCols = DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 门诊缴费单
    /// </summary>
    public class BenchSettleGatheringBillsConditionPanel4Others : BenchQueryConditonPanel
    {
        private CheckEdit chxNoTBilledUser;
        /// <summary>
        /// Shown second, at y = 32, under the not-invoiced box at y = 8.
        /// </summary>
        private CheckEdit chxSFLogfBillsQuery;

        public BenchSettleGatheringBillsConditionPanel4Others()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.chxNoTBilledUser = new CheckEdit();
            this.chxSFLogfBillsQuery = new CheckEdit();
            this.SuspendLayout();
            this.chxNoTBilledUser.Location = new System.Drawing.Point(4, 8);
            this.chxNoTBilledUser.Name = "chxNoTBilledUser";
            this.chxNoTBilledUser.Text = "未开票";
            this.chxNoTBilledUser.CheckedChanged += new EventHandler(this.OnChxNoTBilledUser_CheckedChanged);
            this.pnlCondition.Controls.Add(this.chxNoTBilledUser);
            this.chxSFLogfBillsQuery.Location = new System.Drawing.Point(4, 32);
            this.chxSFLogfBillsQuery.Name = "chxSFLogfBillsQuery";
            this.chxSFLogfBillsQuery.Text = "身份已登记";
            this.chxSFLogfBillsQuery.CheckedChanged += new EventHandler(this.OnChxSFLogfBillsQuery_CheckedChanged);
            this.pnlCondition.Controls.Add(this.chxSFLogfBillsQuery);
            this.Name = "BenchSettleGatheringBillsConditionPanel4Others";
            this.ResumeLayout(false);
        }
        public override void OnActive()
        {
            base.IsActived = true;
        }
        private void OnChxNoTBilledUser_CheckedChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
        /// <summary>
        /// 身份已登记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChxSFLogfBillsQuery_CheckedChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
    }
}
