/*
 * A multi-select list of material storehouses. On creation it fills itself from the storehouse
 * spec buffer, unless it already has items or PickItem.CanLoad refuses because the control is in
 * the designer or no one is logged in. Every selection change rebuilds the comma-separated code
 * string from the selected PickItems. Only after that does it raise OnSelectedChanged, so handlers
 * read the new codes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.INM;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 物料仓库列表选择框
    /// </summary>
    [DefaultEvent("OnSelectedChanged")]
    public class LstMaterialStoreHouses : DXListBoxControl
    {
        /// <summary>
        /// 选定的仓库改变时发生
        /// </summary>
        public event EventHandler<EventArgs> OnSelectedChanged;

        /// <summary>
        /// 选定的仓库编号，多个编号之间用逗号分隔
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedMaterialStoreHouseSpecCodes { get; private set; }

        public LstMaterialStoreHouses()
        {
            // MultiExtended lets the user pick several storehouses with Shift and Ctrl, which is
            // why the selected codes are joined into one string.
            this.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
        }

        /// <summary>
        /// 第一次显示时从EMSBuffers加载仓库
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Items already in the list, whether added by the caller or by an earlier creation,
            // are kept, and nothing is loaded on top of them.
            if (this.Items.Count > 0 || !PickItem.CanLoad(this)) return;
            foreach (object vSpec in EMSBuffers.INM.StoreHouseSpec.Specs)
            {
                // Buffer entries that are not MaterialStoreHouseSpec are skipped.
                MaterialStoreHouseSpec vHouse = vSpec as MaterialStoreHouseSpec;
                if (vHouse != null) this.Items.Add(new PickItem(vHouse.Code, vHouse.Name, vHouse));
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            List<string> vCodes = new List<string>();
            foreach (object vSelected in this.SelectedItems)
            {
                PickItem vItem = vSelected as PickItem;
                if (vItem != null) vCodes.Add(vItem.Value);
            }
            // Example: with codes A01 and B02 selected the value is "A01,B02"; with nothing
            // selected it is an empty string.
            this.SelectedMaterialStoreHouseSpecCodes = string.Join(",", vCodes.ToArray());
            // The event is raised after the property is updated, so handlers see the current
            // codes.
            if (this.OnSelectedChanged != null) this.OnSelectedChanged(this, EventArgs.Empty);
        }
    }
}
