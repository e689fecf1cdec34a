/*
 * Constructor part of the assign-spec settings form; its designer part routes commit and exit.
 */
using System.Windows.Forms;
using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls.PPM {
    public partial class FormAssignSpecSetting {
        public FormAssignSpecSetting() {
            InitializeComponent();
        }
    }
}
