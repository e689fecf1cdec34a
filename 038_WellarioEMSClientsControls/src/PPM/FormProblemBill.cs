/*
 * Edits a problem bill in two stacked panels: a fixed-height field editor docked on top and a
 * detail panel filling the rest. Filling loads the current bill into both, and saving passes only
 * when both accept it.
 */
using DevExpress.Data;
using Wellario.Common.Utilities;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 问题单
    /// </summary>
    public sealed class FormProblemBill : FormBill, IFormBill, IMoreTabButton
    {
        private Helper4Present4PPM.BillEditors mEditors;

        /// <summary>
        /// 明细（责任员工、耗材、损失数量、员工承担的损失金额）
        /// </summary>
        private Wellario.EMS.ClientsControls.INM.PanelModelEditor pnlDetails;

        public FormProblemBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The detail panel goes to child index 0 so it is docked last and fills only the space
        /// left below the top editor panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.mEditors = new Helper4Present4PPM.BillEditors(this, typeof(ProblemBill), "!Code", "单号", "!JobBillCode", "作业单号", "Title", "标题", "Reason", "原因", "Description", "描述", "LosingAmount", "损失金额", "CompanyBurden", "公司承担", "Conclusion", "结论");
            this.mEditors.Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mEditors.Panel.Height = 150;
            this.pnlDetails = new Wellario.EMS.ClientsControls.INM.PanelModelEditor();
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.IsFieldsShown = false;
            this.pnlDetails.Name = "pnlDetails";
            this.Controls.Add(this.pnlDetails);
            this.Controls.SetChildIndex(this.pnlDetails, 0);
            this.Name = "FormProblemBill";
            this.Text = "问题件";
        }

        public override void OnFill()
        {
            mEditors.Fill(CurProblemBill);
            pnlDetails.Fill(CurProblemBill);
        }

        public override bool OnSaveVerifying()
        {
            // Short-circuits, so the detail panel is never committed when the field editor rejects
            // the bill.
            return mEditors.Save(CurProblemBill) && pnlDetails.Commit();
        }

        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Un-checking is allowed with no verification.
            return true;
        }

        /// <summary>
        /// 当前问题单
        /// </summary>
        ProblemBill CurProblemBill { get => CurBill as ProblemBill; set => CurBill = value; }
    }
}
