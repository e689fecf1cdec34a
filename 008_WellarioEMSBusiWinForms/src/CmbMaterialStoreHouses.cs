using System.ComponentModel;
using System.Windows.Forms;
using Dalsalia.UI.WinForms4DXperience;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.INM;

namespace Wellario.EMS.BusiWinForms
{
    public partial class CmbMaterialStoreHouses : DXComboBoxEdit
    {
        #region ======【显式字段】======

        /// <summary>实生产组织</summary>
        private long mShopCode = 0;

        private bool mIsNew = false;

        #endregion

        /// <summary>
        /// 选中的物料仓库规格编号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedMaterialStoreHouseSpecCode { get; set; }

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
