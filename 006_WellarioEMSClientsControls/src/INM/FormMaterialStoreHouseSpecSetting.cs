using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Dalsalia.Data.Models;
using Dalsalia.UI.WinForms4DXperience;

using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.INM
{
    public partial class FormMaterialStoreHouseSpecSetting : DXFrmTitle, IDXFrmTitle
    {
        #region 静态方法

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

        bool mBeLoading = false;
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

            if (!result)
                return result;

            LoadMaterialStoreHouseInfo();
            RefreshUIStausWhenElmntChanged();

            return result;
        }
    }
}
