using System;
using System.Windows.Forms;
using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls.RSM {
    public sealed partial class FormBusinesses {
        public FormBusinesses() {
            InitializeComponent();
        }


        private void treeView_AfterSelect(object sender, EventArgs e) {}


        private void FormBusinesses_FormClosing(object sender, System.ComponentModel.CancelEventArgs e) {}


        private void NodeView_Removed(object sender, EventArgs e) {}


        private void Tree_LowerLeel_Commited(TreeNode curNode) {}


        private void NodeView_Updated(object sender, EventArgs e) {}
    }
}
