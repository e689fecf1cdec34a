/*
 * Edits a customer feedback bill through one field panel bound to Code, CustomerCode, Title,
 * Description and Conclusion. OnFill copies the current bill into the panel, and OnSaveVerifying
 * lets the panel's Verify alone decide whether saving goes ahead.
 */
using System.Windows.Forms;
using Dalsalia.Data.Models;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models;
using Wellario.EMS.Models.CRM;
using Wellario.Common.WinForms4DXperience;
using Dalsalia.Common;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.BusiWinForms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 意见反馈单。
    /// </summary>
    public sealed class FormFeedbackBill : FormBill, IFormBill
    {
        #region 私有字段和内部属性

        /// <summary>
        /// Yields null when CurBill is not a FeedbackBill.
        /// </summary>
        private FeedbackBill CurFeedbackBill
        {
            get { return CurBill as FeedbackBill; }
            set { CurBill = value; }
        }

        #endregion

        #region 防作弊检查实现

        /// <summary>
        /// Returns true unconditionally, so no anti-cheat condition applies here.
        /// </summary>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        #endregion

        private PanelInfoFields pnlFields;

        public FormFeedbackBill()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlFields = new PanelInfoFields(typeof(FeedbackBill), "Code", "CustomerCode", "Title", "Description", "Conclusion");
            this.pnlFields.Dock = DockStyle.Fill;
            this.Controls.Add(this.pnlFields);
            this.pnlFields.BringToFront();
            this.Text = "客户反馈";
        }

        public override void OnFill()
        {
            this.pnlFields.Fill(this.CurFeedbackBill);
        }

        public override bool OnSaveVerifying()
        {
            return this.pnlFields.Verify(this.CurFeedbackBill);
        }
    }


}
