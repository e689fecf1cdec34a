/*
 * Builds a query-condition panel of four stacked check boxes on the inherited pnlCondition and
 * passes every check-state change on to the base class. The three patient-served-type boxes (key,
 * member, ordinary) and the not-invoiced box each have their own handler, but all four do the same
 * thing: call InformConditionChanged. The panel never reads the check states itself, and OnActive
 * only sets IsActived.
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
    /// 现金缴费单界面
    /// </summary>
    public class BenchCashGatheringBillsConditionPanel4Others : BenchQueryConditonPanel
    {
        /// <summary>
        /// The boxes sit at x = 4, 24 pixels apart, from y = 8 down to y = 80, in the order
        /// declared here.
        /// </summary>
        private CheckEdit chxPatServedTypeZD;
        private CheckEdit chxPatServedTypeHS;
        private CheckEdit chxPatServedTypePT;
        private CheckEdit chxNoTBilledUser;

        public BenchCashGatheringBillsConditionPanel4Others()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.chxPatServedTypeZD = new CheckEdit();
            this.chxPatServedTypeHS = new CheckEdit();
            this.chxPatServedTypePT = new CheckEdit();
            this.chxNoTBilledUser = new CheckEdit();
            this.SuspendLayout();
            this.chxPatServedTypeZD.Location = new System.Drawing.Point(4, 8);
            this.chxPatServedTypeZD.Name = "chxPatServedTypeZD";
            this.chxPatServedTypeZD.Text = "重点";
            this.chxPatServedTypeZD.CheckedChanged += new EventHandler(this.OnChxPatServedTypeZD_CheckedChanged);
            this.pnlCondition.Controls.Add(this.chxPatServedTypeZD);
            this.chxPatServedTypeHS.Location = new System.Drawing.Point(4, 32);
            this.chxPatServedTypeHS.Name = "chxPatServedTypeHS";
            this.chxPatServedTypeHS.Text = "会员";
            this.chxPatServedTypeHS.CheckedChanged += new EventHandler(this.OnChxPatServedTypeHS_CheckedChanged);
            this.pnlCondition.Controls.Add(this.chxPatServedTypeHS);
            this.chxPatServedTypePT.Location = new System.Drawing.Point(4, 56);
            this.chxPatServedTypePT.Name = "chxPatServedTypePT";
            this.chxPatServedTypePT.Text = "普通";
            this.chxPatServedTypePT.CheckedChanged += new EventHandler(this.OnChxPatServedTypePT_CheckedChanged);
            this.pnlCondition.Controls.Add(this.chxPatServedTypePT);
            this.chxNoTBilledUser.Location = new System.Drawing.Point(4, 80);
            this.chxNoTBilledUser.Name = "chxNoTBilledUser";
            this.chxNoTBilledUser.Text = "未开票";
            this.chxNoTBilledUser.CheckedChanged += new EventHandler(this.OnChxNoTBilledUser_CheckedChanged);
            this.pnlCondition.Controls.Add(this.chxNoTBilledUser);
            this.Name = "BenchCashGatheringBillsConditionPanel4Others";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Activation only marks the panel active; none of the check boxes is cleared or read here.
        /// </summary>
        public override void OnActive()
        {
            base.IsActived = true;
        }
        private void OnChxPatServedTypeZD_CheckedChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
        private void OnChxPatServedTypeHS_CheckedChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
        /// <summary>
        /// 普通
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChxPatServedTypePT_CheckedChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
        private void OnChxNoTBilledUser_CheckedChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
    }
}
