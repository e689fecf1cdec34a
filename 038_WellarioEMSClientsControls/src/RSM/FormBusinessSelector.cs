/*
 * Popup selector for a business item. A radio list panel fills the form and is loaded in the
 * constructor. Selecting writes the chosen code into DgvCell, and double-clicking the list selects
 * and closes. A link at the bottom opens the business management form.
 */
using Wellario.EMS.BusiWinForms;
using System;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 窗体 - 经商策略选择器
    /// </summary>
    class FormBusinessSelector : FormPopupSelector
    {
        /// <summary>
        /// Its first child control gets the double-click hook in InitializeComponent.
        /// </summary>
        private PanelBusinessRadList pnlBusinesses;
        private LinkLabel lnkManage;

        public FormBusinessSelector()
        {
            InitializeComponent();
            // Loaded after InitializeComponent, once the panel exists.
            pnlBusinesses.LoadBusinesses();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBusinesses = new PanelBusinessRadList();
            this.lnkManage = new LinkLabel();
            this.SuspendLayout();
            this.pnlBusinesses.Dock = DockStyle.Fill;
            this.pnlBusinesses.Name = "pnlBusinesses";
            this.pnlBusinesses.Controls[0].MouseDoubleClick += new MouseEventHandler(this.OnListDoubleClick);
            this.lnkManage.Dock = DockStyle.Bottom;
            this.lnkManage.Name = "lnkManage";
            this.lnkManage.Text = "管理经营项目";
            this.lnkManage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnManageBusinesses);
            this.Controls.Add(this.pnlBusinesses);
            this.Controls.Add(this.lnkManage);
            this.pnlBusinesses.BringToFront();
            this.Name = "FormBusinessSelector";
            this.Text = "选择经营项目";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 所选经营项目的编号写回单元格
        /// </summary>
        protected override bool OnSelect()
        {
            // With nothing selected the cell is left unchanged and false is returned.
            if (pnlBusinesses.SelectedBusinessCode == null) return false;
            // When no grid cell is attached, the selection still counts as made.
            if (DgvCell != null) DgvCell.Value = pnlBusinesses.SelectedBusinessCode;
            return true;
        }

        private void OnListDoubleClick(object sender, MouseEventArgs e)
        {
            // The result of OnSelect is not checked, so the popup closes even when nothing was
            // selected.
            OnSelect();

            Close();
        }

        /// <summary>
        /// Opens the management form; this list is not reloaded afterwards.
        /// </summary>
        private void OnManageBusinesses(object sender, EventArgs e)
            => FormBusinesses.Present();
    }
}
