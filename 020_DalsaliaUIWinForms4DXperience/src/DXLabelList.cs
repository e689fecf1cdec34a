using System.Windows.Forms;
using System.ComponentModel;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 标签列表
    /// </summary>
    public class DXLabelList : System.Windows.Forms.FlowLayoutPanel
    {
        #region 变量
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// 当前选定项的关键值
        /// </summary>
        private object mSelectedKey = null;
        /// <summary>
        /// 在每一个Item后增加br??
        /// </summary>
        /// <remarks>
        /// 对于FlowLayoutPanel 而言，换行，那么必须控制宽度。
        /// 如果要此功能，但宽度又不确定，那么就采用br
        /// br换行有一定的缺陷存在，所以此处设为私有变量
        /// </remarks>
        private bool mIsSetBreakAfterEveryItem = false;
        #endregion

        #region 公开属性
        /// <summary>
        /// 当前选择项的关键值
        /// </summary>
        public object CurSelectedKey { get { return mSelectedKey; } }
        /// <summary>
        /// 在每一个Item后增加br??
        /// </summary>
        /// <remarks>
        /// 对于FlowLayoutPanel 而言，换行，那么必须控制宽度。
        /// 如果要此功能，但宽度又不确定，那么就采用br
        /// br换行有一定的缺陷存在，所以此处设为私有变量
        /// </remarks>
        public bool IsSetBreakAfterEveryItem
        {
            // Adding a break after every item lets each item take its own line when the width is
            // not fixed.
            get { return mIsSetBreakAfterEveryItem; }
            set { mIsSetBreakAfterEveryItem = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Override point invoked with the key of the selected item.
        /// </summary>
        protected virtual void OnSelected(object OFSelectedKey)
        {
        }
        #endregion
    }
}
