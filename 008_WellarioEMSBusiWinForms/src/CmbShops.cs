/*
 * Drop-down for picking one shop, filled once from EMSBuffers.GSS.Shops on first creation. A code
 * assigned before then is kept in mSelectedShopCode and selected after loading, otherwise the
 * session's shop is selected.
 */
using System;
using System.ComponentModel;

using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 门店单选下拉框
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    public class CmbShops : DXComboBoxEdit
    {
        private string mSelectedShopCode;

        /// <summary>
        /// 被选择的门店编号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedShopCode
        {
            get
            {
                // Reads the live selection, so it is null before items load even if a code was
                // assigned.
                PickItem vItem = this.SelectedItem as PickItem;
                return vItem == null ? null : vItem.Value;
            }
            set
            {
                mSelectedShopCode = value;
                PickItem.SelectValue(this, value);
            }
        }

        /// <summary>
        /// 被选择的门店
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Shop SelectedShop
        {
            get
            {
                PickItem vItem = this.SelectedItem as PickItem;
                return vItem == null ? null : vItem.Data as Shop;
            }
        }

        /// <summary>
        /// 第一次显示时从EMSBuffers加载门店，缺省选中登录的门店
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Returns without loading if items exist already or PickItem.CanLoad(this) is false.
            if (this.Properties.Items.Count > 0 || !PickItem.CanLoad(this)) return;
            foreach (Shop vShop in EMSBuffers.GSS.Shops)
                this.Properties.Items.Add(new PickItem(vShop.Code, vShop.Name, vShop));
            // Preference order: the assigned code, else the session shop's Code as a string, else
            // null when the session has no shop.
            PickItem.SelectValue(this, mSelectedShopCode ?? (Majordomo.CurSession.Shop == null ? null : Majordomo.CurSession.Shop.Code.ToString()));
        }
    }
}
