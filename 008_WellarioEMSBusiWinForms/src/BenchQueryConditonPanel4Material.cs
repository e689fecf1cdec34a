/*
 * A query-condition panel for material-based benches that holds one SltMaterial selector and
 * passes each selection change it raises to the base panel's InformConditionChanged.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 物料业务的查询条件面板
    /// </summary>
    public class BenchQueryConditonPanel4Material :BenchQueryConditonPanel {
        /// <summary>
        /// DevExpress列单选框之物料
        /// </summary>
        private SltMaterial ropDevExpChk4Material;
        
        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 物料选择改变事件
        /// </summary>
        private void OnMaterialSelectedChanged(object sender, System.EventArgs e) {
            // This handler is the only link from the selector to the bench; without it, material
            // changes never reach the base panel.
            InformConditionChanged();
        }

        public BenchQueryConditonPanel4Material() {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ropDevExpChk4Material = new Wellario.EMS.BusiWinForms.SltMaterial();
            this.SuspendLayout();
            // 
            // ropDevExpChk4Material
            // 
            this.ropDevExpChk4Material.Location = new System.Drawing.Point(4, 8);
            this.ropDevExpChk4Material.Name = "ropDevExpChk4Material";
            this.ropDevExpChk4Material.Size = new System.Drawing.Size(200, 21);
            this.ropDevExpChk4Material.OnSelectedChanged += new System.EventHandler(this.OnMaterialSelectedChanged);
            // 
            // BenchQueryConditonPanel4Material
            // 
            this.Controls.Add(this.ropDevExpChk4Material);
            this.Name = "BenchQueryConditonPanel4Material";
            this.ResumeLayout(false);
        }
    }
}
