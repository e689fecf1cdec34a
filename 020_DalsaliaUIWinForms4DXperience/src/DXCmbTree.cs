/*
 * A popup editor that shows a TreeView inside a PopupContainerControl for picking a node from a
 * tree of NodeDataItem objects. Callers fill one list through Items, and the picked data is read
 * back through SelectedData, which has no setter. MiniSelectedNodeLevel and IsShowTextFullPath
 * only store their values here. The handler popupContainerEdit2_EditValueChanged forwards to
 * DefaultValueChangeding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dalsalia.Utilities;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 树形下拉框
    /// </summary>
    public partial class DXCmbTree : DevExpress.XtraEditors.PopupContainerEdit
    {
        #region 属性
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private System.Windows.Forms.TreeView treeView1;
        /// <summary>
        /// Created empty with the control. Items returns this same list and has no setter, so
        /// outside code can change its contents but cannot swap the list.
        /// </summary>
        private IList<NodeDataItem> m_Items = new List<NodeDataItem>();
        /// <summary>
        /// 指示可选择的最小级别。
        /// 0  表示 0‘ 级 也可以被选择，
        /// 从0开始。-1表示不控制可选择的最小级别
        /// </summary>
        private int m_MiniSelectedNodeLevel = 0;
        /// <summary>
        /// 选择到的项
        /// </summary>
        private object m_SelectedData = null;
        /// <summary>
        /// A private delegate separate from the compiler-made backing field of the public
        /// OnSelectedItemChanged event; subscribing to the event does not assign it.
        /// </summary>
        private EventHandler mOnSelectedItemChanged;
        private bool m_IsShowTextFullPath = false;
        #endregion

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #region 事件
        /// <summary>
        /// 事件：当组合控件时单击了某一行后触发
        /// </summary>
        public event EventHandler OnSelectedItemChanged;
        #endregion

        #region 公共属性
        /// <summary>
        /// 集合
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<NodeDataItem> Items { get { return this.m_Items; } }
        /// <summary>
        /// 是否显示绝对路径
        /// </summary>
        public bool IsShowTextFullPath
        {
            get { return this.m_IsShowTextFullPath; }
            set { this.m_IsShowTextFullPath = value; }
        }
        /// <summary>
        /// 数据
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedData { get { return this.m_SelectedData; } }
        /// <summary>
        /// 最小级别
        /// <para/> 指示可选择的最小级别。1  表示 1‘ 级 也是可以被选择的。-1表示不控制可选择的最小级别
        /// </summary>
        public int MiniSelectedNodeLevel
        {
            // The setter stores any int unchecked, so values below -1 are kept exactly as given.
            get { return this.m_MiniSelectedNodeLevel; }
            set { this.m_MiniSelectedNodeLevel = value; }
        }
        #endregion

        #region 私有方法
        private void popupContainerEdit2_EditValueChanged(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The sender and mouse arguments are not passed on.
            DefaultValueChangeding();
        }
        #endregion
    }
}
