/*
 * Maintains a list of store-house specs. The list box is refilled from
 * EMSBuffers.INM.StoreHouseSpec, and picking an item copies its name, remark and shop into the
 * editors. Each selection or text change runs one refresh routine that decides which buttons and
 * menu items are enabled. Adding commits a new spec through Majordomo.CurRemoteProxy, and removing
 * deletes the selected spec by Id the same way. Each successful commit reloads the list, and
 * mBeLoading keeps these programmatic updates from re-entering the refresh.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Dalsalia.Common.Interoperation;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.INM;

namespace Wellario.EMS.ClientsControls.INM
{
    public partial class FormMaterialStoreHouseSpecSetting : DXFrmTitle, IDXFrmTitle
    {
        #region 静态方法

        /// <summary>
        /// Static slot for one instance of this form, which mFormServices_Disposed sets back to
        /// null once that form is disposed.
        /// </summary>
        static FormMaterialStoreHouseSpecSetting mF;

        static FormMaterialStoreHouseSpecSetting()
        {
            HappyToLogMsg.Startup();
        }

        static void mFormServices_Disposed(object sender, EventArgs e)
        {
            mF = null;
        }

        #endregion 静态方法

        /// <summary>
        /// True while the list is rebuilt or the editors are filled from a spec.
        /// RefreshUIStausWhenElmntChanged returns at once while it is set, so the change events
        /// raised by those writes do not recurse.
        /// </summary>
        bool mBeLoading = false;
        /// <summary>
        /// Code of the spec last seen as selected, parsed to long. It is 0 when nothing is selected
        /// or the code is not numeric. The editors are overwritten only when the selected code
        /// differs from it, so text typed into them survives later refreshes.
        /// </summary>
        long mMSITCodeInSlctElmnt = 0l;

        private IContainer components;
        private ListBox lstMSITItems;
        private LabelControl lblItemName;
        private DXTextEdit txtItemName;
        private DXButton btnAddItem;
        private ContextMenuStrip cmsItems;
        private ToolStripMenuItem tsmiAddItem;
        private ToolStripSeparator tssItems;
        private ToolStripMenuItem tsmiRemoveItem;
        private LabelControl lblSortNo;
        private NumericUpDown nudSortNo;
        private GroupControl grpItems;
        private GroupControl grpSpec;
        private DXButton btnSave;
        private LabelControl lblRemark;
        private DXMemoEdit memoRemark;
        private CmbShops cmbShops;
        private LabelControl lblShop;

        void RefrshUIStausWhenElmntChgd(object sender, EventArgs e)
        {
            RefreshUIStausWhenElmntChanged();
        }

        void RefrshUIStausWhenTextChgd(object sender, EventArgs e)
        {
            RefreshUIStausWhenElmntChanged();
        }

        void AddMSITItem(object sender, EventArgs e)
        {
            AddMSITItem();
        }

        void AddMSITItemByMenu(object sender, EventArgs e)
        {
            AddMSITItem();
        }

        void RmvMSITItem(object sender, EventArgs e)
        {
            RmvMSITItem();
        }

        /// <summary>
        /// 此事件发生在OnShown方法之前。
        /// </summary>
        protected override bool OnInit()
        {
            var result = base.OnInit();

            // If the base initialisation fails, nothing is loaded and that result is passed on.
            if (!result)
                return result;

            LoadMaterialStoreHouseInfo();
            RefreshUIStausWhenElmntChanged();

            return result;
        }
            /// <summary>
        /// 加载仓库列表
        /// </summary>
        void LoadMaterialStoreHouseInfo()
        {
            mBeLoading = true;
            try
            {
                // The list is rebuilt from the buffer's Specs after the clear. The finally block
                // resets the flag even if enumeration throws.
                EMSBuffers.INM.StoreHouseSpec.Clear();
                lstMSITItems.Items.Clear();
                foreach (MaterialStoreHouseSpec vSpec in EMSBuffers.INM.StoreHouseSpec.Specs)
                    lstMSITItems.Items.Add(vSpec);
            }
            finally
            {
                mBeLoading = false;
            }
        }

        /// <summary>
        /// 选中的仓库改变或文本改变时刷新界面
        /// </summary>
        void RefreshUIStausWhenElmntChanged()
        {
            if (mBeLoading) return;
            MaterialStoreHouseSpec vSpec = lstMSITItems.SelectedItem as MaterialStoreHouseSpec;
            long vCode;
            // Example: selecting the spec with code "3" while the field holds 0 fills the editors,
            // and the field becomes 3. A later text change with the same spec compares "3" with
            // "3" and leaves the editors alone.
            if (vSpec != null && vSpec.Code != mMSITCodeInSlctElmnt.ToString())
            {
                mBeLoading = true;
                txtItemName.Text = vSpec.Name;
                memoRemark.Text = vSpec.Description;
                cmbShops.SelectedShopCode = vSpec.ShopCode.ToString();
                mBeLoading = false;
            }
            mMSITCodeInSlctElmnt = vSpec != null && long.TryParse(vSpec.Code, out vCode) ? vCode : 0;
            nudSortNo.Value = mMSITCodeInSlctElmnt;
            // Add needs a non-blank name, Save needs a name and a selection, and Remove needs only
            // a selection.
            bool vHasName = txtItemName.Text.Trim().Length > 0;
            btnAddItem.Enabled = tsmiAddItem.Enabled = vHasName;
            btnSave.Enabled = vHasName && vSpec != null;
            tsmiRemoveItem.Enabled = vSpec != null;
        }

        /// <summary>
        /// 新增仓库：编号为现有最大编号加一
        /// </summary>
        void AddMSITItem()
        {
            // The new code is one more than the largest numeric code in the list, and non-numeric
            // codes are skipped. For example, codes "1", "5" and "A" give 6, and an empty list
            // gives 1.
            long vMax = 0, vCode;
            foreach (MaterialStoreHouseSpec vSpec in lstMSITItems.Items)
                if (long.TryParse(vSpec.Code, out vCode) && vCode > vMax) vMax = vCode;
            MaterialStoreHouseSpec vNew = new MaterialStoreHouseSpec();
            vNew.Code = (vMax + 1).ToString();
            // Save copies the current editor values into the new spec and commits it as new. Only
            // on success is the reloaded list searched for that code and selected.
            if (Save(vNew, true)) SelectMSITItem(vNew.Code);
        }

        void RmvMSITItem()
        {
            UnspecifySelected();
        }

        /// <summary>
        /// 把界面上的名称、门店、说明写入选中的仓库并保存
        /// </summary>
        void SpecifySelected()
        {
            MaterialStoreHouseSpec vSpec = lstMSITItems.SelectedItem as MaterialStoreHouseSpec;
            if (vSpec != null && Save(vSpec, false)) SelectMSITItem(vSpec.Code);
        }

        /// <summary>
        /// 删除选中的仓库
        /// </summary>
        void UnspecifySelected()
        {
            MaterialStoreHouseSpec vSpec = lstMSITItems.SelectedItem as MaterialStoreHouseSpec;
            if (vSpec == null) return;
            // On failure a tip is shown beside the list, and the list is not reloaded.
            Result vResult = Majordomo.CurRemoteProxy.OnCommitDelete(typeof(MaterialStoreHouseSpec).FullName, "Id", vSpec.Id);
            if (!vResult.Succeed) { ShowTipFailed(lstMSITItems, vResult.ErrorExplanation, "仓库"); return; }
            // Reloading clears the list selection, so this refresh disables Save and Remove.
            LoadMaterialStoreHouseInfo();
            RefreshUIStausWhenElmntChanged();
        }

        bool Save(MaterialStoreHouseSpec spec, bool isNew)
        {
            spec.Name = txtItemName.Text.Trim();
            spec.Description = memoRemark.Text;
            int vShopCode;
            // A shop code that is empty or not an integer is stored as 0.
            spec.ShopCode = int.TryParse(cmbShops.SelectedShopCode, out vShopCode) ? vShopCode : 0;
            Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(spec, isNew);
            // On failure the tip is anchored to the name box and false is returned without
            // reloading.
            if (!vResult.Succeed) { ShowTipFailed(txtItemName, vResult.ErrorExplanation, "仓库"); return false; }
            // The reload drops the selection, which is why callers reselect the spec by code
            // afterwards.
            LoadMaterialStoreHouseInfo();
            return true;
        }

        void SelectMSITItem(string code)
        {
            // The loop does not stop at the first match, so with duplicate codes the last match
            // ends up selected. With no match the selection is left as it was, and the refresh
            // runs either way.
            foreach (MaterialStoreHouseSpec vSpec in lstMSITItems.Items)
                if (vSpec.Code == code) lstMSITItems.SelectedItem = vSpec;
            RefreshUIStausWhenElmntChanged();
        }
    }
}
