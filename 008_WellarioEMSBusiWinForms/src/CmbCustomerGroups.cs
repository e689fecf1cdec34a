/*
 * Drop-down for picking one customer group, filled once from EMSBuffers on first creation; a code
 * assigned earlier is remembered and selected once the items exist.
 */
using System.ComponentModel;

using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 客户分组单选下拉框
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    public class CmbCustomerGroups : DXComboBoxEdit
    {
        /// <summary>
        /// Last code assigned through SelectedCustomerGroupSpecCode, reapplied by OnCreateControl
        /// after loading.
        /// </summary>
        private string mSelectedCode;

        /// <summary>
        /// 选定的客户分组编号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCustomerGroupSpecCode
        {
            get
            {
                // Reads the live selection, not mSelectedCode, so it is null until items are
                // loaded even when a code was assigned.
                PickItem vItem = this.SelectedItem as PickItem;
                return vItem == null ? null : vItem.Value;
            }
            set
            {
                mSelectedCode = value;
                PickItem.SelectValue(this, value);
            }
        }

        /// <summary>
        /// 选定的客户分组
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CustomerGroupSpec SelectedCustomerGroupSpec
        {
            get
            {
                PickItem vItem = this.SelectedItem as PickItem;
                return vItem == null ? null : vItem.Data as CustomerGroupSpec;
            }
        }

        /// <summary>
        /// 第一次显示时从EMSBuffers加载客户分组
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Loads at most once: returns when items exist already or PickItem.CanLoad(this) is
            // false.
            if (this.Properties.Items.Count > 0 || !PickItem.CanLoad(this)) return;
            foreach (CustomerGroupSpec vSpec in EMSBuffers.CRM.CustomerGroupSpecs.Specs)
                this.Properties.Items.Add(new PickItem(vSpec.Code, vSpec.Name, vSpec));
            PickItem.SelectValue(this, mSelectedCode);
        }
    }
}
