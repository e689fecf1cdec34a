/*
 * Subclasses Localizer with an empty constructor that adds nothing to base setup.
 */
namespace Dalsalia.UI.WinForms4DXperience.Localizer
{
    using DevExpress.XtraEditors.Controls;

    public class CHXtraEditorsLocalizer : Localizer
    {
        public CHXtraEditorsLocalizer()
        {
        }
    }
}
