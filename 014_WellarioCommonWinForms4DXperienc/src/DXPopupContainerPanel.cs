using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 弹出浮动容器（以下简称：容器）附加面板用户控件
    /// </summary>
    public class DXPopupContainerPanel : XtraUserControl
    {
        /// <summary>
        /// Set through an internal property, so only code in this assembly can attach the parent
        /// container.
        /// </summary>
        private DXPopupContainerControl mParentDXPopupContainerControl;
        private IContainer components;
        /// <summary>
        /// 父容器
        /// </summary>
        internal DXPopupContainerControl ParentDXPopupContainerControl
        {
            set { mParentDXPopupContainerControl = value; }
        }

        /// <summary>
        /// 当调用容器显示前时触发
        /// </summary>
        public virtual bool QueryPopUp(object sender, TextEditStyles editStyle)
        {
            // By default this returns false; a derived panel overrides it to give the container a
            // different answer.
            return false;
        }
        /// <summary>
        /// 当调用容器关闭前时触发，返回False则不关闭
        /// </summary>
        public virtual bool QueryCloseUp(object value)
        {
            return true;
        }
        /// <summary>
        /// 由容器调用的输出值
        /// 当调用容器隐藏前时触发，如果返回False，则表示取消改变容器内的输出值。
        /// 当某容器被显示，则此函数必然被调用一次，通过此函数可以取得用户选定的值。
        /// </summary>
        public virtual object QueryResultValue(object curResultValue)
        {
            // The default passes the current value through unchanged, so a panel that does not
            // override this never alters the container's output.
            return curResultValue;
        }
        /// <summary>
        /// 当 Popup事件显示到 DXTextEdit4PopupContainer 输出框里时响应，
        /// 这样用户可以将curText变量输出值到自定义的某个输出框（包括curText自身）。
        /// </summary>
        /// <param name="text">最新的字符串</param>
        /// <param name="curText">当前在输出框中的字符串 </param>
        public virtual void OnUseInputTextChanged(string text, string curText)
        {
        }
        /// <summary>
        /// 关闭容器（经容器的关闭询问与输出值）
        /// </summary>
        protected void CloseUpPopup()
        {
            if (mParentDXPopupContainerControl != null && mParentDXPopupContainerControl.OwnerEdit != null)
                mParentDXPopupContainerControl.OwnerEdit.ClosePopup();
        }
        /// <summary>
        /// 当此 UserControl 控件获得焦点的时候响应
        /// </summary>
        public virtual void OnFocusUserControl()
        {
        }
    }
}
