/*
 * Empty query-condition panel that adds nothing to BenchQueryConditonPanel.
 */
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.PPM
{
    public class BenchLogisticsBillsConditionPanel4Customer : BenchQueryConditonPanel
    {

    }
}
