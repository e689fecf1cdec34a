/*
 * A DevExpress editors localizer subclass with an empty constructor; its static constructor runs
 * HappyToLogMsg.Startup once, before the type is first used.
 */
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience.Localizer
{
    public class CHXtraEditorsLocalizer : DevExpress.XtraEditors.Controls.Localizer
    {
        static CHXtraEditorsLocalizer()
        {
            HappyToLogMsg.Startup();
        }

        public CHXtraEditorsLocalizer()
        {
        }
    }
}
