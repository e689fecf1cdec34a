/*
 * A combo box of material storehouse specs taken from EMSBuffers. It is loaded either by an
 * explicit Active call or, if that has not happened, when the control is created. Each load clears
 * the items, adds a PickItem per spec in the buffer and reselects the remembered code. The
 * selection then flows through SelectedData into SelectedMaterialStoreHouseSpec and its Code.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.INM;

namespace Wellario.EMS.BusiWinForms
{
    public partial class CmbMaterialStoreHouses : DXComboBoxEdit
    {
        #region ======【显式字段】======

        /// <summary>实生产组织</summary>
        private long mShopCode = 0;

        /// <summary>
        /// Set by Active so that OnCreateControl does not load again after an explicit Active call.
        /// </summary>
        private bool mIsNew = false;

        #endregion

        /// <summary>
        /// 选中的物料仓库规格编号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedMaterialStoreHouseSpecCode
        {
            // Null when nothing is selected or the selection holds no MaterialStoreHouseSpec.
            get { return this.SelectedMaterialStoreHouseSpec == null ? null : this.SelectedMaterialStoreHouseSpec.Code; }
            set
            {
                // Remembered so that Active can reselect it after clearing and refilling the list.
                this.mSelectedCode = value;
                PickItem.SelectValue(this, value);
            }
        }
        private string mSelectedCode;

        public CmbMaterialStoreHouses()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定生产组织：重新加载仓库
        /// </summary>
        public void Active(long shopCode)
        {
            // Stored for CurrentShopCode and passed back in when OnCreateControl triggers the load
            // itself.
            this.mShopCode = shopCode;
            // Clearing first makes each call replace the items rather than append to them.
            this.Properties.Items.Clear();
            foreach (object vSpec in Wellario.EMS.ClientsCore.EMSBuffers.INM.StoreHouseSpec.Specs)
            {
                MaterialStoreHouseSpec vHouse = vSpec as MaterialStoreHouseSpec;
                // Buffer entries that are not MaterialStoreHouseSpec are skipped.
                if (vHouse != null) this.Properties.Items.Add(new PickItem(vHouse.Code, vHouse.Name, vHouse));
            }
            // This way a code set before loading survives the reload.
            PickItem.SelectValue(this, this.mSelectedCode);
            this.mIsNew = true;
        }

        /// <summary>
        /// 第一次显示时从EMSBuffers加载仓库
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Loads only when Active has not run and PickItem.CanLoad allows it.
            if (!this.mIsNew && PickItem.CanLoad(this)) this.Active(this.mShopCode);
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            PickItem vItem = this.SelectedItem as PickItem;
            // Updated before the base raises its event, so handlers see the new spec.
            this.SelectedData = vItem == null ? null : vItem.Data;
            base.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// 目前所绑定的生产组织代码
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long CurrentShopCode
        {
            get { return this.mShopCode; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MaterialStoreHouseSpec SelectedMaterialStoreHouseSpec
        {
            get
            {
                return this.SelectedData as MaterialStoreHouseSpec;
            }
        }

        #region ======【组件资源】======

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
