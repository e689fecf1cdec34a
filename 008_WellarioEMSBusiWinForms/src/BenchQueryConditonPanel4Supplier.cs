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
        /// <summary>
        /// The supplier picker that is the only input of this panel.
        /// </summary>
        private SltSupplier sltSupplier;

        /// <summary>
        /// Each supplier change tells the workbench to query again.
        /// </summary>
        private void SltSupplier_SelectedChanged(object sender, EventArgs e) { this.InformConditionChanged(); }
    }
}
