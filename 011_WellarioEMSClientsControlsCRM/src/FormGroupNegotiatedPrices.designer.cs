namespace Wellario.EMS.ClientsControls.CRM
{
    partial class FormGroupNegotiatedPrices : Wellario.Common.WinForms4DXperience.DXFrmTitle
    {

        public FormGroupNegotiatedPrices()
        {
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.dgvEditor = new Wellario.Common.WinForms4DXperience.DXDgvEditor();
            this.button = new Wellario.Common.WinForms4DXperience.DXButton();
            this.checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.gridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.menuItem1.Text = "新增分组价格";
            this.menuItem2.Text = "删除分组价格";
            this.menuItem3.Text = "重新载入";
            this.menuItem1.Click += new System.EventHandler(this.RightMenuItem1_Click);
            this.menuItem2.Click += new System.EventHandler(this.RightMenuItem2_Click);
            this.menuItem3.Click += new System.EventHandler(this.RightMenuItem3_Click);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.separator1, this.menuItem2, this.separator2, this.menuItem3, this.separator3 });
            // 
            // dgvEditor
            // 
            this.gridBand.Caption = "分组价格";
            this.dgvEditor.Location = new System.Drawing.Point(12, 50);
            this.dgvEditor.Size = new System.Drawing.Size(576, 290);
            this.dgvEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvEditor.Name = "dgvEditor";
            this.dgvEditor.ContextMenuStrip = this.contextMenuStrip;
            this.dgvEditor.OnCellValueChanged += new System.EventHandler<DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs>(this.EditorChangedHandler1);
            // 
            // button / checkEdit
            // 
            this.button.Text = "保存";
            this.button.Name = "button";
            this.button.Location = new System.Drawing.Point(12, 356);
            this.button.Size = new System.Drawing.Size(90, 30);
            this.button.Click += (s, e) => this.Commit();
            this.checkEdit.Text = "营业检查";
            this.checkEdit.Name = "checkEdit";
            this.checkEdit.Location = new System.Drawing.Point(112, 362);
            this.checkEdit.Click += new System.EventHandler(this.BusinessCheck_Click);
            // 
            // FormGroupNegotiatedPrices
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dgvEditor);
            this.Controls.Add(this.button);
            this.Controls.Add(this.checkEdit);
            this.Name = "FormGroupNegotiatedPrices";
            this.Text = "客户分组价格";
            this.HeaderText = "客户分组价格";
            this.ResumeLayout(false);
        }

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
