/*
 * Popup selector form that, on a mouse click, runs the inherited selection step and then closes
 * itself. Its static constructor calls HappyToLogMsg.Startup once, before the class is first used.
 */
using System.Windows.Forms;
using DevExpress.XtraTab;
using Dalsalia.Common.Interoperation;
using Dalsalia.Common.Utilities;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>
    /// 人员（登录人）选择
    /// </summary>
    public class FormSelector4Users : FormPopupSelector
    {
        /// <summary>
        /// 响应鼠标点击事件
        /// </summary>
        private void HandleMouseClick(object sender, MouseEventArgs e)
        {
            // OnSelect runs before Close, so the selection is handled while the form is still
            // open.
            OnSelect();
            //
            // 关闭
            //
            Close();
        }

        /// <summary>
        /// 程序启动时初始化类的静态成员并记录日志
        /// </summary>
        static FormSelector4Users()
        {
            HappyToLogMsg.Startup();
        }
    }
}
