/*
 * A DevExpress ColorEdit that exposes the chosen colour as a string through SelectedColorString
 * and declares an OnSelectedItemChanged event. The DefaultEvent attribute makes that event the
 * designer's default.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dalsalia.UI.WinForms4DXperience
{
     /// <summary>
     /// 颜色选择器
     /// </summary>
    [DefaultProperty("IsAllowTextEdit")]
    [DefaultEvent("OnSelectedItemChanged")]
    public class DXColorEdit : DevExpress.XtraEditors.ColorEdit
    {
        #region 属性
        /// <summary>
        /// 用户是否更新了文本输入框
        /// </summary>
        private bool m_IsUpdateByUser = true;
        /// <summary>
        /// A delegate field distinct from the backing field of the public OnSelectedItemChanged
        /// event; adding handlers to the event does not set it.
        /// </summary>
        private EventHandler m_OnSelectedItemChanged;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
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
        public string SelectedColorString { get; set; }
        #endregion
    }
}
