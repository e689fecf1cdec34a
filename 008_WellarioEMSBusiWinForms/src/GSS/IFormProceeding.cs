/*
 * Hooks a proceeding form implements: filling, verification, editable and openable checks,
 * printing to a GridppReport, and EPA document path and opening.
 */
using grproLib;

namespace Wellario.EMS.BusiWinForms.GSS
{
    public interface IFormProceeding
    {
        void OnFill();
        bool OnVerifying();
        void OnPrint(GridppReport report);
        bool OnEditable();
        bool OnOpenable();
        string OnBuildEPAFileRootPath();
        void OnOpenEPADOC();
    }
}
