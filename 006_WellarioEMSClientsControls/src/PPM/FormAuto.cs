/*
 * Builds a window with an item tree on the left and, on the right, a shop picker over one grid
 * with a details grid below. Present keeps a single shared instance open and brings it forward.
 * GetListMtlzItm reads the tree back into a flat list of MtlzItm_m objects, each filled from its
 * node's ItemCode, AccountOfPlanCode, AccountOfPlanFlag, ItemName and SaveItem values.
 */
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

        /// <summary>
        /// Shared instance used by Present, which mFormServices_Disposed resets to null.
        /// </summary>
        static FormAuto mFormAuto;

        static FormAuto()
        {
            HappyToLogMsg.Startup();
        }

        static void mFormServices_Disposed(object sender, EventArgs e)
        {
            mFormAuto = null;
        }

        /// <summary>
        /// 只开一个：已打开时切换过去
        /// </summary>
        public static FormAuto Present()
        {
            // A new form is built only when none exists or the last one was disposed. Hooking
            // Disposed lets the next call create a fresh form instead of returning a disposed one.
            if (mFormAuto == null)
            {
                mFormAuto = new FormAuto();
                mFormAuto.Disposed += mFormServices_Disposed;
            }
            // Show followed by Activate displays a new window and also brings an already open one
            // to the front.
            mFormAuto.Show();
            mFormAuto.Activate();
            return mFormAuto;
        }

        #endregion 静态方法

        /// <summary>
        /// 布局：左为项目树，右上为门店及项目，右下为明细
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.splitMain = new SplitContainerControl();
            this.splitRight = new SplitContainerControl();
            this.grpTree = new GroupControl();
            this.grpItems = new GroupControl();
            this.grpDetails = new GroupControl();
            this.tvMtlzItms = new DXTreeView();
            this.dgvItems = new DXDgvEditor();
            this.dgvDetails = new DXDgvEditor();
            this.cmbShops = new CmbShops();
            this.SuspendLayout();
            this.grpTree.Text = "项目";
            this.grpItems.Text = "门店月度项目";
            this.grpDetails.Text = "明细";
            this.tvMtlzItms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbShops.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTree.Controls.Add(this.tvMtlzItms);
            this.grpItems.Controls.Add(this.dgvItems);
            this.grpItems.Controls.Add(this.cmbShops);
            this.grpDetails.Controls.Add(this.dgvDetails);
            foreach (System.Windows.Forms.Control vGroup in new System.Windows.Forms.Control[] { grpTree, grpItems, grpDetails })
                vGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitRight.Horizontal = false;
            this.splitRight.SplitterPosition = 120;
            this.splitRight.Panel1.Controls.Add(this.grpItems);
            this.splitRight.Panel2.Controls.Add(this.grpDetails);
            this.splitMain.Location = new System.Drawing.Point(8, 44);
            this.splitMain.Size = new System.Drawing.Size(784, 300);
            this.splitMain.SplitterPosition = 200;
            this.splitMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitMain.Panel1.Controls.Add(this.grpTree);
            this.splitMain.Panel2.Controls.Add(this.splitRight);
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this.splitMain);
            this.HeaderText = "门店月度项目";
            this.Name = "FormAuto";
            this.Text = "门店月度项目";
            this.ResumeLayout(false);
        }

        List<MtlzItm_m> GetListMtlzItm()
        {
            List<MtlzItm_m> list = new List<MtlzItm_m>();
            // Only two levels under the master node are read, its children and their children, so
            // deeper nodes are not collected. Each parent comes before its own children: A with
            // children A1 and A2, then B, gives A, A1, A2, B.
            TreeListNode mtreeListNode = tvMtlzItms.GetMasterNode();
            for (int i = 0; i < mtreeListNode.Nodes.Count; i++)
            {
                TreeListNode treeListNode = mtreeListNode.Nodes[i];

                MtlzItm_m mtlzItm_m = new MtlzItm_m();
                // Convert.ToInt64 turns a null cell into 0, whereas ToString on a null ItemName or
                // SaveItem value throws.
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
