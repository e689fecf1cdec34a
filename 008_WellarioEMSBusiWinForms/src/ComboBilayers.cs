/*
 * A tree combo for a two-level configuration: parent items become nodes and sub items hang under
 * them. MiniSelectedNodeLevel is set to 1, the level the sub items sit at. On first creation the
 * combo loads the spec named by BilayerSpecCode, then the parents whose Code starts with the
 * spec's CodePre and the subs whose ParentCode does. Finally it re-applies any sub code set
 * earlier through SelectedBilayerSubCode, which keeps the requested code in a field so it works
 * both before and after loading.
 */
using System.ComponentModel;

using Wellario.Common.WinForms4DXperience;

using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 规格体系下拉列表框
    /// </summary>
    public class ComboBilayers :Wellario.Common.WinForms4DXperience.DXCmbTree {
        /// <summary>
        /// 首次显示时按“BilayerSpecCode”加载的规格体系数据对象
        /// </summary>
        private BilayerSpec mBilayerSpec;
        
        /// <summary>
        /// 主控层级规格记录数据集
        /// </summary>
        private System.Collections.ArrayList mBilayers0;
        
        /// <summary>
        /// 子控层级规格记录数据集
        /// </summary>
        private System.Collections.ArrayList mBilayers1;

        /// <summary>
        /// 设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 获取或设置选定的系统预定义模板的规格键值
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedBilayerSubCode {
            // Before loading, or when the code matched no sub, this returns the last code assigned
            // rather than null.
            get { return SelectedBilayerSub != null ? SelectedBilayerSub.Code : mSelectedBilayerSubCode; }
            set {
                mSelectedBilayerSubCode = value;
                // Cleared first, so an unknown code ends with nothing selected and empty text; if
                // several subs share the code, the last match wins.
                SelectedData = null;
                // Before loading, mBilayers1 is null, so the loop does nothing and only the code
                // is stored.
                foreach (BilayerSub vSub in mBilayers1 ?? new System.Collections.ArrayList())
                    if (vSub != null && vSub.Code == value) SelectedData = vSub;
                Text = SelectedBilayerSub == null ? "" : SelectedBilayerSub.Value;
            }
        }
        private string mSelectedBilayerSubCode;
        
        /// <summary>
        /// 获取选定的系统预定义模板的规格对象
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BilayerSub SelectedBilayerSub {
            get { return SelectedData as BilayerSub; }
        }

        /// <summary>两级数据配置编号（如 AssertCatalogs）：第一次显示时载入其父项与子项</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string BilayerSpecCode { get; set; }

        public ComboBilayers() {
            // 1 is the node level at which OnCreateControl adds the sub items under their parents.
            this.MiniSelectedNodeLevel = 1;
        }

        /// <summary>
        /// 第一次显示时载入配置的父项（节点）与子项（可选的层次），再选中已设定的子项
        /// </summary>
        protected override void OnCreateControl() {
            base.OnCreateControl();
            // Loads only once: skipped when a spec is already loaded, when no code is configured,
            // or when PickItem.CanLoad refuses.
            if (mBilayerSpec != null || string.IsNullOrEmpty(BilayerSpecCode) || !PickItem.CanLoad(this)) return;
            System.Collections.ArrayList vSpecs = BilayerSpec.AE_GetModelInstance(CkbBilayers.View(typeof(BilayerSpec), "Code", BilayerSpecCode));
            // An unknown spec code leaves the combo empty; mBilayerSpec stays null, so a later
            // creation tries again.
            if (vSpecs == null || vSpecs.Count == 0) return;
            mBilayerSpec = (BilayerSpec)vSpecs[0];
            // The trailing % makes this a prefix match: with CodePre "AC", parent codes "AC01" and
            // "AC02" both match.
            mBilayers0 = BilayerParent.AE_GetModelInstance(CkbBilayers.View(typeof(BilayerParent), "Code LIKE", mBilayerSpec.CodePre + "%"));
            mBilayers1 = BilayerSub.AE_GetModelInstance(CkbBilayers.View(typeof(BilayerSub), "ParentCode LIKE", mBilayerSpec.CodePre + "%"));
            System.Collections.Generic.Dictionary<string, NodeDataItem> vParents = new System.Collections.Generic.Dictionary<string, NodeDataItem>();
            // Parents are added and indexed by code first, so each sub can be attached to its
            // parent node.
            foreach (BilayerParent vParent in mBilayers0) {
                vParents[vParent.Code] = new NodeDataItem { DataItem = vParent };
                Items.Add(vParents[vParent.Code]);
            }
            foreach (BilayerSub vSub in mBilayers1)
                if (vParents.ContainsKey(vSub.ParentCode)) Items.Add(new NodeDataItem { DataItem = vSub, ParentNodeDataItem = vParents[vSub.ParentCode] });
            // Applies a code that was set before the data arrived.
            SelectedBilayerSubCode = mSelectedBilayerSubCode;
        }
    }
}
