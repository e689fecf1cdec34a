/*
 * Single-choice drop-down of the enum items of the spec named by EnumSpecCode, loaded from
 * EMSBuffers on first creation. A code set before loading is kept and applied once items exist;
 * otherwise the spec's default item is selected.
 */
using System.Windows.Forms;
using System.ComponentModel;

using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using static Wellario.EMS.ClientsCore.EMSBuffers.BDC;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 枚举项选择框
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    public partial class CmbEnumItems : Wellario.Common.WinForms4DXperience.DXComboBoxEdit
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CmbEnumItems()
        {
            InitializeComponent();
        }

        #region 属性的访问器

        /// <summary>
        /// 当前被选中的枚举类型项编码,如：{4B511CC7-A175-42D5-8B15-FD6CAC30E8CC}
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedEnumItemCode
        {
            // Read from the selected item's Id, not from the stored field, so right after a code
            // is set on an unloaded control this still returns null.
            get { return this.SelectedEnumItem == null ? null : this.SelectedEnumItem.Id.ToString(); }
            set
            {
                // Kept so OnCreateControl can apply it once the items exist, since SelectValue has
                // nothing to match before then.
                this.mSelectedEnumItemCode = value;
                PickItem.SelectValue(this, value);
            }
        }
        private string mSelectedEnumItemCode;

        /// <summary>
        /// 当前被选中的枚举项
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EnumItem SelectedEnumItem
        {
            get
            {
                PickItem vItem = this.SelectedItem as PickItem;
                return vItem == null ? null : vItem.Data as EnumItem;
            }
        }

        /// <summary>
        /// 枚举类型（EnumSpec）的编码，决定列出哪些枚举项
        /// </summary>
        public string EnumSpecCode { get; set; }
        #endregion

        /// <summary>
        /// 第一次显示时从EMSBuffers加载该枚举类型的项，并选中设定的或默认的项
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (this.Properties.Items.Count > 0 || !PickItem.CanLoad(this)) return;
            string vDefault = null;
            foreach (EnumItem vItem in EMSBuffers.BDC.Enums.EnumItems.Values)
            {
                if (vItem.Spec == null || vItem.Spec.Code != this.EnumSpecCode) continue;
                this.Properties.Items.Add(new PickItem(vItem.Id, vItem.Value, vItem));
                // If several items are flagged as default, the last one listed wins.
                if (vItem.IsDefault) vDefault = vItem.Id.ToString();
            }
            // An explicitly set code beats the default; with neither, null is passed.
            PickItem.SelectValue(this, this.mSelectedEnumItemCode ?? vDefault);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
