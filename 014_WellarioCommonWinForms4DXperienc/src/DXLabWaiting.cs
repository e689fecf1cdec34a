/*
 * The waiting label of DXFrm: a text that asks the user to wait, shown while a form prepares itself
 * after it is shown (DXFrm.IsShowWaitingBar).
 */
using System.Windows.Forms;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示窗体准备数据时显示的等待标签
    /// </summary>
    public class DXLabWaiting : Label
    {
        public DXLabWaiting()
        {
            this.AutoSize = true;
            this.Text = "正在准备数据，请稍候……";
            this.Visible = false;
        }
    }
}
