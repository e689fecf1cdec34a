/*
 * Shows received text messages in a query grid and saves any newly received ones first. Every
 * query goes through OnQuery, which takes the pending (phone, message) pairs from
 * SmsGateway.Gateway.Receive and stores each one as an SMSGet through the remote proxy. It then
 * asks the server view for records between the date scope's Start and End. The date scope, the
 * query and clear buttons, and the shop checklist each call the base Query or
 * QueryAutoImmediately. OnClearCondition is the override that puts the date scope and shop
 * checklist back to their defaults.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Wellario.EMS.Models;

using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;




namespace Wellario.EMS.BusiWinForms.EPA.SMS {
    /// <summary>
    /// 短信接收记录
    /// </summary>
    public sealed partial class BenchSMSGets : Benchs.BenchQuery {

        #region - Ui  控件 -
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip mcmsMain;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem1;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer mdgvViewer;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem2;
        private System.Windows.Forms.ToolStripSeparator mtssSeparator1;
        /// <summary>
        /// Supplies the Start and End values that OnQuery passes to the server view.
        /// </summary>
        private PnlDateTimeScope mDateTimeScope;
        private DevExpress.XtraEditors.SplitContainerControl msplitMain;
        private DevExpress.XtraNavBar.NavBarControl mnavBar;
        private DevExpress.XtraNavBar.NavBarGroup mnavGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer mnavContainer1;
        private ButQueryClear mbtnQueryClear;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer mnavContainer2;
        private DevExpress.XtraNavBar.NavBarGroup mnavGroup2;
        private CkbShops mcmbShops;
        #endregion

        #region - Ui  构造 -
        /// <summary>
        /// ui constructor
        /// </summary>
        public BenchSMSGets() {
            InitializeComponent();
        }
        #endregion

        #region - Ui  事件处理 -

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_mcmbShops_SelectedIndexChanged( Object sender, EventArgs e ) {
        //  按车间过滤
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_QueryConditionChanged( Object sender, EventArgs e ) {
            // Wired to the query button of mbtnQueryClear.
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_mdgvViewer_Reloaded( object sender, EventArgs e ) {
        //  Grid的即将重载
            base.Query();
        }

        /// <summary>
        /// 查询条件发生了变化
        /// </summary>
        private void sender_mDateTimeScope_QueryConditionReloaded( Object sender, EventArgs e ) {
            // Choosing a scope runs Query directly, not the QueryAutoImmediately path that the
            // shop checklist and query button use.
            base.Query();
        }

        /// <summary>
        /// 清除查询条件
        /// </summary>
        private void sender_mbtnQueryClear_Click( Object sender, EventArgs e ) {
            base.ClearCondition();
            // Runs after the reset, so this query uses the defaults set in OnClearCondition.
            base.QueryAutoImmediately();
        }

        public override void OnClearCondition() {
            // Returns the date scope to the same style that InitializeComponent sets at start-up.
            this.mDateTimeScope.Active( Wellario.EMS.BusiWinForms.DateTimeScopeStyle.FromEarlyToEnd );
            this.mcmbShops.SelectDefault();
        }

        /// <summary>
        /// 按时间范围查询收到的短信
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery() {
            // 先把短信网关收到的短信记下, 再查询
            foreach ( System.Collections.Generic.KeyValuePair<string, string> vGot in SmsGateway.Gateway.Receive() ) {
                Wellario.EMS.Models.EPA.SMSGet vGet = new Wellario.EMS.Models.EPA.SMSGet();
                // Code is the local time as 17 digits down to the millisecond, followed by the
                // first four characters of Id in its "N" form. Two messages stored in the same
                // millisecond therefore differ only by that suffix.
                vGet.Code = DateTime.Now.ToString( "yyyyMMddHHmmssfff" ) + vGet.Id.ToString( "N" ).Substring( 0, 4 );
                vGet.FromPhone = vGot.Key;
                vGet.Message = vGot.Value;
                Dalsalia.Common.Interoperation.Result vSaved = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnCommitSave( vGet, true );
                // The first failed save ends the query and returns that result. Messages saved
                // earlier in this loop stay stored, the rest of this batch is not saved, and no
                // grid data is fetched.
                if ( !vSaved.Succeed ) return vSaved;
            }
            System.Collections.Generic.Dictionary<string, object> vParameters = new System.Collections.Generic.Dictionary<string, object>();
            vParameters["Start"] = this.mDateTimeScope.Start;
            vParameters["End"] = this.mDateTimeScope.End;
            // The view is looked up by the SMSGet model's full type name plus the view key. Its
            // result, success or failure, goes straight back to the base query.
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable( typeof( Wellario.EMS.Models.EPA.SMSGet ).FullName, "EPA_BenchSMSGets", vParameters, null );
        }
        #endregion

        #region - Ui  设计 -
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.msplitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.mnavBar = new DevExpress.XtraNavBar.NavBarControl();
            this.mnavGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.mnavGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.mnavContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.mnavContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.mDateTimeScope = new Wellario.EMS.BusiWinForms.PnlDateTimeScope();
            this.mbtnQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.mcmbShops = new Wellario.EMS.BusiWinForms.CkbShops();
            this.mdgvViewer = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.mcmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mtsmiItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mtssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mtsmiItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // msplitMain
            // 
            this.msplitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msplitMain.Name = "msplitMain";
            this.msplitMain.Panel1.Controls.Add(this.mnavBar);
            this.msplitMain.Panel2.Controls.Add(this.mdgvViewer);
            this.msplitMain.SplitterPosition = 220;
            // 
            // mnavBar
            // 
            this.mnavBar.Controls.Add(this.mnavContainer1);
            this.mnavBar.Controls.Add(this.mnavContainer2);
            this.mnavBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mnavBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.mnavGroup1,
            this.mnavGroup2});
            this.mnavBar.Name = "mnavBar";
            this.mnavGroup1.Caption = "接收时间";
            this.mnavGroup1.ControlContainer = this.mnavContainer1;
            this.mnavGroup1.GroupClientHeight = 150;
            this.mnavGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.mnavGroup1.Expanded = true;
            this.mnavGroup2.Caption = "门店";
            this.mnavGroup2.ControlContainer = this.mnavContainer2;
            this.mnavGroup2.GroupClientHeight = 120;
            this.mnavGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.mnavGroup2.Expanded = true;
            this.mnavContainer1.Controls.Add(this.mDateTimeScope);
            this.mnavContainer1.Controls.Add(this.mbtnQueryClear);
            this.mnavContainer1.Name = "mnavContainer1";
            this.mnavContainer1.Size = new System.Drawing.Size(216, 150);
            this.mnavContainer2.Controls.Add(this.mcmbShops);
            this.mnavContainer2.Name = "mnavContainer2";
            this.mnavContainer2.Size = new System.Drawing.Size(216, 120);
            // 
            // mDateTimeScope
            // 
            this.mDateTimeScope.Location = new System.Drawing.Point(2, 2);
            this.mDateTimeScope.Name = "mDateTimeScope";
            this.mDateTimeScope.Active(Wellario.EMS.BusiWinForms.DateTimeScopeStyle.FromEarlyToEnd);
            this.mDateTimeScope.OnScopeSelected += new System.EventHandler(this.sender_mDateTimeScope_QueryConditionReloaded);
            // 
            // mbtnQueryClear
            // 
            this.mbtnQueryClear.Location = new System.Drawing.Point(4, 116);
            this.mbtnQueryClear.Name = "mbtnQueryClear";
            this.mbtnQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.sender_QueryConditionChanged);
            this.mbtnQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.sender_mbtnQueryClear_Click);
            // 
            // mcmbShops
            // 
            this.mcmbShops.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcmbShops.Name = "mcmbShops";
            this.mcmbShops.SelectedIndexChanged += new System.EventHandler(this.sender_mcmbShops_SelectedIndexChanged);
            // 
            // mdgvViewer
            // 
            this.mdgvViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mdgvViewer.Name = "mdgvViewer";
            // 
            // BenchSMSGets
            // 
            this.Controls.Add(this.msplitMain);
            this.Name = "BenchSMSGets";
            this.Title = "短信接收记录";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
