/*
 * Edit form for a linkman within the FormInfo framework. The record comes from the base class's
 * non-coded info. It is shown in a field panel limited to nine Linkman properties, and the same
 * panel verifies it. The flow-history labels hook is implemented as empty.
 */
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.EPA.IC;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.CRM;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.GSS;
using Wellario.Common.Utilities;
using Wellario.EMS.BusiWinForms.EPA.SMS;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 联系人信息窗体。
    /// </summary>
    public sealed class FormLinkman : FormInfo, IFormInfo, IMoreTabButton
    {
        void IFormInfo.OnBuildInfoFlowHistoryLabels()
        {
            // 暂时无需显示【信息流程历史记录】信息。
        }

        /// <summary>
        /// 当前联系人。
        /// </summary>
        private Linkman CurLinkman
        {
            get
            {
                // Returns null when the non-coded info is not a Linkman.
                return this.CurInfoNoneCode as Linkman;
            }
            set
            {
                this.CurBaseInfo = value;
            }
        }

        private PanelInfoFields pnlFields;

        public FormLinkman()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The panel edits only the listed Linkman properties, in the order given, beginning with
        /// the owning customer's code.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFields = new PanelInfoFields(typeof(Linkman), "CustomerCode", "Name", "Sex", "MobilePhone", "Phone", "Email", "Address", "Department", "Duty");
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.pnlFields);
            this.pnlFields.BringToFront();
            this.Text = "联系人";
        }

        public override void OnFill()
        {
            this.pnlFields.Fill(this.CurLinkman);
        }

        public override bool OnVerifying()
        {
            // Validation is entirely the panel's, applied to the same nine fields it displays.
            return this.pnlFields.Verify(this.CurLinkman);
        }
    }
}
