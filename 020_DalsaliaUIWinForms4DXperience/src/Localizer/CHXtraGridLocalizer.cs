/*
 * Subclasses the DevExpress GridLocalizer with an empty constructor that adds nothing to base
 * setup.
 */
namespace Dalsalia.UI.WinForms4DXperience.Localizer
{
    using DevExpress.XtraGrid.Localization;

    public class CHXtraGridLocalizer : GridLocalizer
    {
        public CHXtraGridLocalizer()
        {
        }
    }
}
