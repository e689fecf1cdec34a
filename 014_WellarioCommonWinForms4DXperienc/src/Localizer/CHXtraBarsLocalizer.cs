/*
 * A BarLocalizer subclass that supplies Chinese XtraBars texts once an instance is assigned to
 * BarLocalizer.Active.
 */
using DevExpress.Utils.Localization;
using DevExpress.XtraBars.Localization;
namespace Wellario.Common.WinForms4DXperience.Localizer
{
    /// <summary>
    /// 汉化框架模块（XtraBars框架）
    /// </summary>
    public class CHXtraBarsLocalizer : BarLocalizer
    {
        public CHXtraBarsLocalizer()
        {
        }
    }
}
