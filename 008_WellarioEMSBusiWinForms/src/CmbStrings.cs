using System.ComponentModel;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 字符串选择框
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    public class CmbStrings : Dalsalia.UI.WinForms4DXperience.DXComboBoxEdit
    {
        /// <summary>
        /// Owns the components of this combo box.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 当前被选中的字符串
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedString { get; set; }
    }
}
