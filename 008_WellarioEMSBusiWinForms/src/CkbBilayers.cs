using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Dalsalia.UI.WinForms4DXperience;
using Dalsalia.Common.Utilities;

using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;
using System.Collections;
using Wellario.EMS.BusiWinForms.Logics;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms.BaseComponents;

namespace Wellario.EMS.BusiWinForms
{
    [DefaultEvent("OnSelectedChanged")]
    public partial class CkbBilayers : DXTreeView
    {
        #region ======【常量】======

        #endregion

        #region ======【显式字段】======

        /// <summary>配置</summary>
        private BilayerSpec mBilayerSpec;

        /// <summary>选中的副层次集合</summary>
        private IList<string> mCheckedBilayerSubCodes;

        #endregion

        #region ======【属性】======

        /// <summary>事件</summary>
        public event EventHandler<EventArgs> OnSelectedChanged;

        /// <summary> 目前被选中的层次集合的字符串表达式 </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string CheckedBilayerSubCodeString
        {
            get
            {
                if (CheckedBilayerSubCodeHashSet.Count == 0)
                    return string.Empty;

                StringBuilder vSB = new StringBuilder();
                bool vIsFirst = true;
                foreach (string vCheckedBilayerSubCode in CheckedBilayerSubCodeHashSet)
                {
                    if (vIsFirst)
                    {
                        vIsFirst = false;
                        vSB.Append(vCheckedBilayerSubCode);
                    }
                    else
                    {
                        vSB.Append(",");
                        vSB.Append(vCheckedBilayerSubCode);
                    }
                }
                return vSB.ToString();
            }
        }

        /// <summary>
        /// 已选中的逻辑层次编码集
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IList<string> CheckedBilayerSubCodes
        {
            get { return this.mCheckedBilayerSubCodes; }
            set
            {
                if (value == null)
                {
                    UnCheckedAll();
                    this.mCheckedBilayerSubCodes = new List<string>();
                    return;
                }

                UnCheckedAll();
                foreach (string vCode in value)
                {
                    MicaNodeInfo4GSS vNodeInfo
                        = TreeViewBilayersDataSource.GetNodeInfo(this.mTemMatrix, vCode);

                    if (vNodeInfo == null)
                        continue;

                    vNodeInfo.IsChecked = true;

                    // 处理选中的逻辑层次节点
                    this.CheckedBilayerSubCodeHashSet.Add(vNodeInfo.Code);
                }

                this.mCheckedBilayerSubCodes = value;
                PostIconImageIndex();
            }
        }
        #endregion

        #region ======【方法】======

        #endregion

        #region ======【事件处理】======

        /// <summary>
        /// 旁面板标题条_展开树_单击
        /// </summary>
        private void On_tsmiExpand_Click(object sender, EventArgs e)
        {
            Expand();
        }

        /// <summary>
        /// 旁面板标题条_折叠树_单击
        /// </summary>
        private void On_tsmiCollapse_Click(object sender, EventArgs e)
        {
            Collapse();
        }

        #endregion

        #region ======【组件资源】======

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;

        #endregion
    }
}
