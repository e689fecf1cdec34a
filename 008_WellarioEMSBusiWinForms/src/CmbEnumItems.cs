using System.Windows.Forms;
using System.ComponentModel;

using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore.EMSBuffers.BDC;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 枚举项选择框
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    public partial class CmbEnumItems : Dalsalia.UI.WinForms4DXperience.DXComboBoxEdit
    {
        /// <summary>
        /// Owns the components of this combo box.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CmbEnumItems()
        {
            // Must run before any item is loaded.
            InitializeComponent();
        }

        #region 属性的访问器

        /// <summary>
        /// 当前被选中的枚举类型项编码,如：{4B511CC7-A175-42D5-8B15-FD6CAC30E8CC}
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedEnumItemCode { get; set; }

        /// <summary>
        /// 当前被选中的枚举项
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EnumItem SelectedEnumItem { get; }
        #endregion
    }
}
