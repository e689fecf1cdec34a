using System.ComponentModel;
using System.Windows.Forms;
using Dalsalia.UI.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms.GSS
{
    /// <summary>
    /// 通知容器类。
    /// </summary>
    public class FormNotify : Dalsalia.UI.WinForms4DXperience.DXFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read-only memo area that shows the notification text inside this container.
        /// </summary>
        private Dalsalia.UI.WinForms4DXperience.DXMemoEdit memoNotify;
    }
}
