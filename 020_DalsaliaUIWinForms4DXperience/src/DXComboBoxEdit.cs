/*
 * A DevExpress ComboBoxEdit that keeps the picked item in SelectedData and its text in
 * SelectedText, and declares OnSelectedItemChanged. SelectedText has a private setter, so only
 * this class assigns it. SelectedData is protected, so only derived classes see it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 下拉框控件
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    [DefaultProperty("IsAllowTextEdit")]
    public class DXComboBoxEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        #region 属性
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 用户是否更新了文本输入框
        /// </summary>
        private bool m_IsUpdateByUser = true;

        /// <summary>
        /// Separate from the event's own backing field, so subscribing to OnSelectedItemChanged
        /// does not fill it.
        /// </summary>
        private EventHandler m_OnSelectedItemChanged;
        #endregion

        #region 事件
        /// <summary>
        /// 事件：当组合控件时单击了某一行后触发
        /// </summary>
        public event EventHandler OnSelectedItemChanged;
        #endregion

        #region 公共属性
        /// <summary>
        /// 选择的值
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected object SelectedData { get; set; }
        /// <summary>
        /// 选择的值
        /// </summary>
        public string SelectedText { get; private set; }
        #endregion

    }
}
