/*
 * Empty condition panel that reaches BenchQueryConditonPanel through the BusiWinForms namespace
 * qualifier.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    public class BenchOutSourcingBillsConditionPanel4Features : BusiWinForms.BenchQueryConditonPanel
    {
    }
}
