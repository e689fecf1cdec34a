/*
 * Constructor part of the produce-flow settings form; the OK and operate handlers are in its
 * designer part.
 */
using System.Windows.Forms;
using Wellario.EMS.Models.PPM;

namespace Wellario.EMS.ClientsControls.PPM {
    public partial class FormProduceFlowSpecSetting {
        public FormProduceFlowSpecSetting() {
            InitializeComponent();
        }
    }
}
