/*
 * Shows a stock-check bill in one editor panel that fills the form. The current bill goes to the
 * panel for display, the panel's commit result decides save verification, and check or anti-check
 * first empties the shared INMMaterial buffer.
 */
using System.Windows.Forms;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.INM;
using Wellario.EMS.BusiWinForms.GSS;
using static Wellario.EMS.ClientsCore.EMSBuffers.INM;

namespace Wellario.EMS.ClientsControls.INM
{
    /// <summary>
    /// 业务表单：盘点单
    /// </summary>
    public sealed class FormCheckBill : FormBill, IFormBill
    {
        private PanelModelEditor pnlBill;

        public FormCheckBill()
        {
            // Creates pnlBill, which OnFill and OnSaveVerifying then use without a null check.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlBill = new PanelModelEditor();
            this.SuspendLayout();
            this.pnlBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBill.Name = "pnlBill";
            this.Controls.Add(this.pnlBill);
            this.pnlBill.BringToFront();
            this.Name = "FormCheckBill";
            this.Text = "盘点单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据的表头与明细
        /// </summary>
        public override void OnFill()
        {
            pnlBill.Fill(CurBill);
        }

        /// <summary>
        /// 明细随单据编号保存
        /// </summary>
        public override bool OnSaveVerifying()
        {
            // A false from Commit is passed back unchanged as a failed verification.
            return pnlBill.Commit();
        }

        #region 辅助属性

        //当前正编辑或浏览的盘点单
        private CheckBill CurCheckBill
        {
            // Null when no bill is loaded or when the loaded bill is not a CheckBill.
            get { return CurBill as CheckBill; }
        }


        #endregion

        #region 重载基类方法，以满足本地化业务的特殊需求

        //清单引用的物资信息，可能会有些许改动，重新核对有助于避免错误。
        bool IFormBill.OnCheckVerifying()
        {
            INMMaterial.Clear();
            return true;
        }

        //清单引用的物资信息，可能会有些许改动，重新核对有助于避免错误。
        bool IFormBill.OnAntiCheckVerifying()
        {
            INMMaterial.Clear();
            return true;
        }

        #endregion
        
    }
}
