/*
 * Query-condition panel adding two selection handlers that ignore their sender and arguments and
 * only call the inherited InformConditionChanged to report a condition change.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.PPM
{
    public class BenchLogisticsBillsConditionPanel4Features : BenchQueryConditonPanel
    {

        private void miValuePickDeliverer_UserSelecting(object sender, EventArgs e)
        {
            InformConditionChanged();
        }
        private void miValueConsigner_UserSelecting(object sender, EventArgs e)
        {
            InformConditionChanged();
        }
    }
}
