/*
 * Edit form for a negotiated price under FormInfo. Before filling the field panel, a new price
 * with no responsible user is assigned to the session's user. The static helper that does this is
 * also used by the price-copy form. A six-field panel both shows and verifies the record.
 */
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.RSM;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.GSS;
using Wellario.Common.Utilities;
using DevExpress.Utils;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 协议定价信息窗体。
    /// </summary>
    public sealed partial class FormNegotiatedPrice : FormInfo, IFormInfo
    {
        void IFormInfo.OnBuildInfoFlowHistoryLabels()
        {
            // 暂时无需显示【信息流程历史记录】信息。
        }

        /// <summary>
        /// 当前合同报价。
        /// </summary>
        public BusinessSub CurBusinessSub
        {
            // Returns the private businessSub field as it stands. No assignment to that field
            // appears in this class.
            get
            {
                return this.businessSub;
            }
        }

        /// <summary>
        /// 当前协议定价。
        /// </summary>
        private NegotiatedPrice CurNegotiatedPrice
        {
            get
            {
                return this.CurInfoNoneCode as NegotiatedPrice;
            }
            set
            {
                this.CurBaseInfo = value;
            }
        }

        private BusinessSub businessSub;
        private PanelInfoFields pnlFields;

        public FormNegotiatedPrice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Panel limited to six NegotiatedPrice properties, including the responsible user's code.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFields = new PanelInfoFields(typeof(NegotiatedPrice), "CustomerCode", "BusinessSubCode", "Price", "StartDate", "AreaCode", "ChargeUserCode");
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.pnlFields);
            this.pnlFields.BringToFront();
            this.Text = "协议价格";
        }

        public override void OnFill()
        {
            // Defaults the responsible user before Fill, so the panel already shows it. Saved
            // records keep their stored value.
            if (this.CurNegotiatedPrice.IsNew) ChargeToCurrentUser(this.CurNegotiatedPrice);
            this.pnlFields.Fill(this.CurNegotiatedPrice);
        }

        /// <summary>
        /// 协议价格未指定负责人时，由当前用户负责
        /// </summary>
        internal static void ChargeToCurrentUser(NegotiatedPrice price)
        {
            // Leaves the price untouched if it already has a user code or no session is active.
            // For example, a price whose ChargeUserCode is "" with user U01 logged in gets U01 and
            // U01's name.
            if (!string.IsNullOrEmpty(price.ChargeUserCode) || Wellario.EMS.ClientsCore.Majordomo.CurSession == null) return;
            price.ChargeUserCode = Wellario.EMS.ClientsCore.Majordomo.CurSession.User.Code;
            // The display name is set together with the code so that the two stay consistent.
            price.Acc4ChargeUserName = Wellario.EMS.ClientsCore.Majordomo.CurSession.User.Name;
        }

        public override bool OnVerifying()
        {
            return this.pnlFields.Verify(this.CurNegotiatedPrice);
        }
    }
}
