/*
 * Hooks an info form implements: flow-history labels, filling, verification, printing to a
 * GridppReport, and EPA document handling.
 */
using grproLib;

namespace Wellario.EMS.BusiWinForms.GSS
{
    public interface IFormInfo
    {
        void OnBuildInfoFlowHistoryLabels();
        void OnFill();
        bool OnVerifying();
        void OnPrint(GridppReport report);
        string OnBuildEPAFileRootPath();
        void OnOpenEPADOC();
    }
}
