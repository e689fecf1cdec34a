using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.CRM {
    public sealed partial class FormInfoCoderUpdater {
        public FormInfoCoderUpdater() {
            InitializeComponent();
        }
    }
}
