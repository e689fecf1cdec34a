/*
 * User assignment form; its constructor builds the controls, and OK calls AssignUsers.
 */
using System;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Frm = DevExpress.XtraEditors.XtraForm; 

namespace Wellario.EMS.ClientsControls.PPM {
    internal sealed partial class FormUserAssign: DXFrmTitle, IDXFrmTitle {
        public FormUserAssign() {
            InitializeComponent();
        }


        private void btnOK_Click(object sender, EventArgs e) { AssignUsers(); }
    }
}
