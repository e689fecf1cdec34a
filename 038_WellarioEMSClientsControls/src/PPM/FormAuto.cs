/*
 * Creates FormAuto; its designer part nulls mFormAuto when the form is disposed.
 */
using System.Windows.Forms;
using Frm = DevExpress.XtraEditors.XtraForm; 

namespace Wellario.EMS.ClientsControls.PPM {
    public sealed partial class FormAuto {
        public FormAuto() {
            InitializeComponent();
        }
    }
}
