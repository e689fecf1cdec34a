/*
 * A DevExpress PivotGridLocalizer subclass with an empty constructor; its static constructor runs
 * HappyToLogMsg.Startup once, before the type is first used.
 */
using DevExpress.XtraPivotGrid.Localization;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience.Localizer
{
    public class CHXtraPivotGridLocalizer : PivotGridLocalizer
    {
        static CHXtraPivotGridLocalizer()
        {
            HappyToLogMsg.Startup();
        }

        public CHXtraPivotGridLocalizer()
        {
        }
    }
}
