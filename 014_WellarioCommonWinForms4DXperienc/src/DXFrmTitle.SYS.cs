/*
 * Helpers for subclasses: they show or hide the commit button and turn the wait cursor on and off
 * as a busy indicator.
 */
using System.Windows.Forms;

namespace Wellario.Common.WinForms4DXperience
{
    public partial class DXFrmTitle
    {
        /// <summary>
        /// 显示或隐藏提交按钮
        /// </summary>
        protected void VisibleCommit(bool visible)
        {
            myBtnCommit.Visible = visible;
        }

        /// <summary>
        /// 开始忙碌提示
        /// </summary>
        protected void StartAnimation()
        {
            // UseWaitCursor also covers child controls; pair this with StopAnimation, e.g. in
            // try/finally, or the wait cursor stays.
            this.UseWaitCursor = true;
        }

        /// <summary>
        /// 结束忙碌提示
        /// </summary>
        protected void StopAnimation()
        {
            this.UseWaitCursor = false;
        }
    }
}
