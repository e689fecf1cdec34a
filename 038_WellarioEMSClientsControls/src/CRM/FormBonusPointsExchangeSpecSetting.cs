/*
 * Constructs the bonus-points exchange settings form. Once the form is shown, it calls
 * AdjustMainGroupSize after the base OnShown handling.
 */
using System;
using System.Windows.Forms;
using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls.CRM {
    public partial class FormBonusPointsExchangeSpecSetting {
        public FormBonusPointsExchangeSpecSetting() {
            InitializeComponent();
        }


        protected override void OnShown(EventArgs e) {
            base.OnShown(e);

            AdjustMainGroupSize();
        }
    }
}
