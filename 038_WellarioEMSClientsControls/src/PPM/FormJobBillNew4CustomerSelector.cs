/*
 * Modal picker that loads the customer table into a grid when it is shown. On double-click or
 * commit, it stores the focused customer's row in SelectedCustomer, sets DialogResult to OK and
 * closes.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.Models.PPM;
    using Wellario.EMS.Models;
    using Wellario.EMS.ClientsCore;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FormJobBillNew4CustomerSelector : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXDgvViewer dxDgvViewer;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem commandBarMenuItemOK;

        public FormJobBillNew4CustomerSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyColumnName is Code, so the grid's selected key value is the focused customer's code,
        /// which OnCommit then looks up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dxDgvViewer = new DXDgvViewer();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.commandBarMenuItemOK = new ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // commandBarMenuItemOK
            // 
            this.commandBarMenuItemOK.Text = "确定";
            this.commandBarMenuItemOK.Click += new EventHandler(this.commandBarMenuItemOK_Click);
            this.contextMenu.Items.Add(this.commandBarMenuItemOK);
            // 
            // dxDgvViewer：双击某客户即确定
            // 
            this.dxDgvViewer.ContextMenuStrip = this.contextMenu;
            this.dxDgvViewer.Location = new System.Drawing.Point(0, 40);
            this.dxDgvViewer.Size = new System.Drawing.Size(600, 306);
            this.dxDgvViewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dxDgvViewer.KeyColumnName = "Code";
            this.dxDgvViewer.Name = "dxDgvViewer";
            this.dxDgvViewer.OnUserStrike += new EventHandler<EventArgs>(this.DXButton1_Click);
            // 
            // FormJobBillNew4CustomerSelector
            // 
            this.Controls.Add(this.dxDgvViewer);
            this.HeaderText = "选择客户";
            this.Name = "FormJobBillNew4CustomerSelector";
            this.Text = "选择客户";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 选定的客户（客户表的一行）
        /// </summary>
        public System.Data.DataRow SelectedCustomer { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer no server call is made.
            if (this.DesignMode) return;
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.CRM.Customer).FullName, "", null, "Code");
            // If the query fails, the grid stays empty and OnCommit returns at once.
            if (vResult.Succeed) dxDgvViewer.DataSource = vResult.Data as System.Data.DataTable;
        }

        /// <summary>
        /// 以焦点行的客户确定
        /// </summary>
        public override void OnCommit()
        {
            if (dxDgvViewer.DataSource == null || dxDgvViewer.SelectedKeyValue == null) return;
            // Every row is scanned with no early exit, so if several rows share the code, the last
            // one wins.
            foreach (System.Data.DataRow vRow in dxDgvViewer.DataSource.Rows)
                if (vRow["Code"].ToString() == dxDgvViewer.SelectedKeyValue) SelectedCustomer = vRow;
            // With no match, the dialog stays open and shows no message.
            if (SelectedCustomer == null) return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void DXButton1_Click(object sender, EventArgs e)
        {
            this.Commit();
        }

        static FormJobBillNew4CustomerSelector() {
            HappyToLogMsg.Startup();
        }
    }
}
