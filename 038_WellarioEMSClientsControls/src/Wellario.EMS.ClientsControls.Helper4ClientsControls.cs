/*
 * Shows the shared about dialog modally and disposes it once it closes, creating a new instance on
 * each call.
 */
namespace Wellario.EMS.ClientsControls
{
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;

    public class Helper4ClientsControls
    {
        static Helper4ClientsControls() {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// 显示关于窗口
        /// </summary>
        public static void ShowAbout()
        {
            using (DXFormAbout frm = new DXFormAbout())
                frm.ShowDialog();
        }
    }
}
