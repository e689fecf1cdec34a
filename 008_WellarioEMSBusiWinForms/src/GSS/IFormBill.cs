/*
 * Hooks a bill form implements: filling, verification for save, check and anti-check, printing to
 * a GridppReport, and EPA document root path and opening.
 */
using grproLib;

namespace Wellario.EMS.BusiWinForms.GSS
{
    public interface IFormBill
    {
        void OnFill();
        bool OnSaveVerifying();
        bool OnCheckVerifying();
        bool OnAntiCheckVerifying();
        void OnPrint(GridppReport report);
        string OnBuildEPAFileRootPath();
        void OnOpenEPADOC();
    }
}
