/*
 * Declares two hooks a bench implements after being shown: one prepares controls, one prepares
 * data.
 */
namespace Wellario.EMS.BusiWinForms.Benchs
{
    public interface IBench
    {
        void OnPrepareControlsAfterShown();
        void OnPrepareDataAfterShown();
    }
}
