/*
 * Retail gathering bill form that shows the current bill in a full-size PanelModelEditor and keeps
 * its amount editors in step while the user types. OnFill fills the panel and hooks TextChanged of
 * each editor named in mAmountFields to HandleValueChanged. That handler, guarded by
 * IsSystemFilling, recomputes Amount when the rounding-off or sold amount changes and re-reads the
 * other amount editors from the bill. Check and anti-check verification always pass.
 */
#region

using System;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.ClientsControls.INM;

#endregion

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary> 窗体- 零售收款单 </summary>
    public class FormPettyGatheringBill : FormBill, IFormBill
    {
        private PanelModelEditor pnlBill;

        public FormPettyGatheringBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBill = new PanelModelEditor();
            this.SuspendLayout();
            this.pnlBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBill.Name = "pnlBill";
            this.Controls.Add(this.pnlBill);
            this.pnlBill.BringToFront();
            this.Name = "FormPettyGatheringBill";
            this.Text = "零售收款单";
            this.ResumeLayout(false);
        }

        /// <summary>金额相关的编辑框（单价、数量、零收金额、抹零金额、实售金额）</summary>
        private static readonly string[] mAmountFields = { "BusinessSubPrice", "BusinessNumber", "Amount", "MolingAmount", "GatheringAmount" };

        /// <summary>
        /// 显示当前单据；金额相关的输入随录入重算
        /// </summary>
        public override void OnFill()
        {
            // Editors are found by name among nested controls; each name in mAmountFields needs a
            // matching control, otherwise indexing [0] throws.
            pnlBill.Fill(CurBill);
            foreach (string vField in mAmountFields)
                pnlBill.Controls.Find(vField, true)[0].TextChanged += HandleValueChanged;
        }

        static FormPettyGatheringBill()
        {
            HappyToLogMsg.Startup();
        }

        private PettyGatheringBill GetCurPettyGatheringBill()
        {
            return CurBill as PettyGatheringBill;
        }

        private void SetCurPettyGatheringBill(PettyGatheringBill bill)
        {
            CurBill = bill;
        }

        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// 金额录入后：抹零或实售金额改动时零收金额 = 实售金额 - 抹零金额（单价、数量、零收金额的改动由单据自己算），其余金额框随之刷新
        /// </summary>
        private void HandleValueChanged(object sender, EventArgs e)
        {
            PettyGatheringBill vBill = GetCurPettyGatheringBill();
            // ReadValue below raises TextChanged on the other editors; the flag makes those nested
            // calls return at once instead of recursing.
            if (IsSystemFilling || vBill == null) return;
            IsSystemFilling = true;
            try
            {
                // Example: GatheringAmount 100 and MolingAmount 0.5 give Amount 99.5; edits to
                // price, quantity or Amount itself skip this line.
                if (((Control)sender).Name == "MolingAmount" || ((Control)sender).Name == "GatheringAmount") vBill.Amount = vBill.GatheringAmount - vBill.MolingAmount;
                // The sender's own editor is skipped so the text being typed is not overwritten;
                // ReadValue reloads each other editor from the bill.
                foreach (string vField in mAmountFields)
                    if (vField != ((Control)sender).Name)
                        foreach (Binding vBinding in pnlBill.Controls.Find(vField, true)[0].DataBindings) vBinding.ReadValue();
            }
            finally
            {
                // Cleared in finally so that an exception from a setter or ReadValue does not
                // leave later edits ignored.
                IsSystemFilling = false;
            }
        }
    }
}
