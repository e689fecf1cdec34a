/*
 * A TreeView subclass whose constructor only runs InitializeComponent, which creates an empty
 * component container; it adds no loading, checking or sorting of its own.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.BusiWinForms.BaseComponents
{
    /// <summary>逻辑层次树</summary>
    internal class TreeViewBilayers : TreeView
    {
        private System.ComponentModel.IContainer components;

        /// <summary>配置</summary>
        private BilayerSpec mBilayerSpec;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public TreeViewBilayers()
        {
            InitializeComponent();
        }
    }
}
