/*
 * A GridLocalizer subclass that supplies Chinese XtraGrid texts once an instance is assigned to
 * GridLocalizer.Active.
 */
using DevExpress.Utils.Localization;
using DevExpress.XtraGrid.Localization;
namespace Wellario.Common.WinForms4DXperience.Localizer
{
    /// <summary>
    /// 汉化框架模块（XtraGrid框架）
    /// </summary>
    public class CHXtraGridLocalizer : GridLocalizer
    {
        public CHXtraGridLocalizer()
        {
        }
    }
}
