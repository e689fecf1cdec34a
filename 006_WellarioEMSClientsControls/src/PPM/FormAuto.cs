using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;

using Dalsalia.Common.Interoperation;

using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;

namespace Wellario.EMS.ClientsControls.PPM
{
    public sealed partial class FormAuto : DXFrmTitle, IDXFrmTitle
    {
        bool mBeItLoading = false;
        IDictionary<string, ArrayList> mItemsByKey;
        IDictionary<string, ArrayList> mSavedItemsByKey;
        long mSelectedMonth = 0;//当前显示的种子月份ID

        private IContainer components;
        private SplitContainerControl splitMain;
        private SplitContainerControl splitRight;
        private GroupControl grpTree;
        private DXTreeView tvMtlzItms;
        private DXDgvEditor dgvItems;
        private GroupControl grpItems;
        private GroupControl grpDetails;
        private DXDgvEditor dgvDetails;
        private CmbShops cmbShops;

        #region 静态方法

        static FormAuto mFormAuto;

        static FormAuto()
        {
            HappyToLogMsg.Startup();
        }

        static void mFormServices_Disposed(object sender, EventArgs e)
        {
            mFormAuto = null;
        }

        #endregion 静态方法

        List<MtlzItm_m> GetListMtlzItm()
        {
            List<MtlzItm_m> list = new List<MtlzItm_m>();
            TreeListNode mtreeListNode = tvMtlzItms.GetMasterNode();
            for (int i = 0; i < mtreeListNode.Nodes.Count; i++)
            {
                TreeListNode treeListNode = mtreeListNode.Nodes[i];

                MtlzItm_m mtlzItm_m = new MtlzItm_m();
                mtlzItm_m.ID = Convert.ToInt64(treeListNode.GetValue("ItemCode"));
                mtlzItm_m.StdMtlzItmID = Convert.ToInt64(treeListNode.GetValue("AccountOfPlanCode"));
                mtlzItm_m.StdMtlzItmFlag = Convert.ToInt64(treeListNode.GetValue("AccountOfPlanFlag"));
                mtlzItm_m.MtlzItmName = treeListNode.GetValue("ItemName").ToString();
                mtlzItm_m.SavedItem = treeListNode.GetValue("SaveItem").ToString();
                list.Add(mtlzItm_m);
                if (treeListNode.Nodes.Count != 0)
                {
                    for (int k = 0; k < treeListNode.Nodes.Count; k++)
                    {
                        TreeListNode treeNode = treeListNode.Nodes[k];
                        MtlzItm_m mtlzItm = new MtlzItm_m();
                        mtlzItm.ID = Convert.ToInt64(treeNode.GetValue("ItemCode"));
                        mtlzItm.StdMtlzItmID = Convert.ToInt64(treeNode.GetValue("AccountOfPlanCode"));
                        mtlzItm.StdMtlzItmFlag = Convert.ToInt64(treeNode.GetValue("AccountOfPlanFlag"));
                        mtlzItm.MtlzItmName = treeNode.GetValue("ItemName").ToString();
                        mtlzItm.SavedItem = treeNode.GetValue("SaveItem").ToString();
                        list.Add(mtlzItm);
                    }
                }

            }
            return list;

        }
    }
}
