namespace Wellario.EMS.ClientsControls.CRM
{
    partial class FormGroupNegotiatedPrices : Wellario.Common.WinForms4DXperience.DXFrmTitle
    {

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private Wellario.Common.WinForms4DXperience.DXDgvEditor dgvEditor;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private Wellario.Common.WinForms4DXperience.DXButton button;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private DevExpress.XtraEditors.CheckEdit checkEdit;
        private grproLib.GridppReport gridReport;
        private System.Data.DataTable dataTable;
        private System.Collections.ArrayList itemList;
        private System.Collections.Generic.IDictionary<string, System.Collections.ArrayList> itemGroups;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand;

        #endregion

    }
}
