/*
 * Condition panel with one supplier selector. Any change of the chosen supplier calls
 * InformConditionChanged, which the host bench turns into an automatic re-query.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 供应商查询条件面板
    /// </summary>
    public class BenchQueryConditonPanel4Supplier : BenchQueryConditonPanel
    {
        private System.ComponentModel.IContainer components;
        private SltSupplier sltSupplier;

        private void SltSupplier_SelectedChanged(object sender, EventArgs e) { this.InformConditionChanged(); }

        public BenchQueryConditonPanel4Supplier()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sltSupplier = new Wellario.EMS.BusiWinForms.SltSupplier();
            this.SuspendLayout();
            // 
            // sltSupplier
            // 
            this.sltSupplier.Location = new System.Drawing.Point(4, 8);
            this.sltSupplier.Name = "sltSupplier";
            this.sltSupplier.Size = new System.Drawing.Size(200, 21);
            this.sltSupplier.OnSelectedChanged += new System.EventHandler(this.SltSupplier_SelectedChanged);
            // 
            // BenchQueryConditonPanel4Supplier
            // 
            this.Controls.Add(this.sltSupplier);
            this.Name = "BenchQueryConditonPanel4Supplier";
            this.ResumeLayout(false);
        }
    }
}
