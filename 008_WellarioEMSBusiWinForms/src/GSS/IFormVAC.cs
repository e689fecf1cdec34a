/*
 * Hooks to fill VAC, validate it before feeding, and feed it.
 */
namespace Wellario.EMS.BusiWinForms.GSS
{
    public interface IFormVAC
    {
        void OnFillVAC();
        void OnFeedVAC();
        bool OnValidateVACBeforeFeed();
    }
}
