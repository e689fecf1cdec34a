/*
 * Lists sent text messages in a query grid, filtered by time range, sending user, success state
 * and shop. OnQuery reads all four conditions from the side navigation bar into a parameter
 * dictionary and asks the server view EPA_BenchSMSSends for a data table. The user combo, the shop
 * checklist and either option checkbox call QueryAutoImmediately when they change. The date scope
 * and the query button call Query directly. The clear button calls base.ClearCondition and then
 * queries again, while OnClearCondition puts each control back to its default. A small resource
 * class at the end keeps only a settable culture value.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;

using Wellario.EMS.Models;

using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;


namespace Wellario.EMS.BusiWinForms.EPA.SMS {
    /// <summary>
    /// 台架：短信发送记录
    /// </summary>
    public sealed partial class BenchSMSSends : Benchs.BenchQuery {

#region - Ui  控件 -
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip mcmsMain;
        private System.Windows.Forms.ToolStripSeparator mtssSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem1;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer mdgvViewer;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem2;
        private System.Windows.Forms.ToolStripSeparator mtssSeparator2;
        private CmbUsers myUsers;
        /// <summary>
        /// Supplies Start and End for OnQuery.
        /// </summary>
        private PnlDateTimeScope mDateTimeScope;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem3;
        private DevExpress.XtraEditors.LabelControl mlblUsers;
        private DevExpress.XtraEditors.SplitContainerControl msplitMain;
        private DevExpress.XtraNavBar.NavBarControl mnavBar;
        private DevExpress.XtraNavBar.NavBarGroup mnavGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer mnavContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer mnavContainer2;
        private DevExpress.XtraNavBar.NavBarGroup mnavGroup2;
        private ButQueryClear mbtnQueryClear;
        private DevExpress.XtraEditors.LabelControl mlblOptions;
        /// <summary>
        /// Checked on its own means only successful sends. OnQuery shows how it combines with
        /// mckbOption2.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit mckbOption1;
        private DevExpress.XtraEditors.CheckEdit mckbOption2;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem4;
        private System.Windows.Forms.ToolStripSeparator mtssSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem5;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer mnavContainer3;
        private DevExpress.XtraNavBar.NavBarGroup mnavGroup3;
        private CkbShops mcmbShops;
#endregion

#region - Ui  构造 -
        public BenchSMSSends() {
            InitializeComponent();
        }
#endregion

#region - Ui  事件处理 -

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_myUsers_SelectedIndexChanged( Object sender, EventArgs e ) {
        //  用户发生了变化
            base.QueryAutoImmediately();
        }

       /// <summary>
        /// handle event
        /// </summary>
        private void sender_mcmbShops_SelectedIndexChanged( Object sender, EventArgs e ) {
        //  按车间过滤
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// 查询条件发生了变化
        /// </summary>
        private void sender_mDateTimeScope_QueryConditionReloaded( Object sender, EventArgs e ) {
            // Also wired to the query button, so a query click and a scope choice both run Query
            // directly.
            base.Query();
        }
        private void sender_mdgvViewer_Reloaded( object sender, EventArgs e ) {
            base.Query();
        }

        /// <summary>
        /// 清除查询条件
        /// </summary>
        private void sender_mbtnQueryClear_Click( Object sender, EventArgs e ) {
            base.ClearCondition();
            // Comes after the reset so the new query uses the cleared conditions.
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_mckbOption1_CheckedChanged( Object sender, EventArgs e ) {
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_mckbOption2_CheckedChanged( Object sender, EventArgs e ) {
            base.QueryAutoImmediately();
        }
        public override void OnClearCondition() {
            this.myUsers.EditValue = null;
            this.mDateTimeScope.Active( Wellario.EMS.BusiWinForms.DateTimeScopeStyle.FromEarlyToEnd );
            // Both boxes false means OnQuery sends no success filter. A box that actually flips
            // here raises CheckedChanged, which can start its own auto query before the clear
            // handler's query.
            this.mckbOption1.Checked = this.mckbOption2.Checked = false;
            this.mcmbShops.SelectDefault();
        }

        /// <summary>
        /// 发送人员列出全部员工
        /// </summary>
        public override void OnPrepareControlsAfterShown() {
            // Runs after the bench is shown rather than in the constructor. The five flags are
            // passed to the user combo as they stand.
            this.myUsers.ActiveAll( true, false, false, true, false );
        }

        /// <summary>
        /// 按时间范围、发送人员、发送成功或失败（只勾一项时）与发送人员所在的门店查询发出的短信
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery() {
            System.Collections.Generic.Dictionary<string, object> vParameters = new System.Collections.Generic.Dictionary<string, object>();
            vParameters["Start"] = this.mDateTimeScope.Start;
            vParameters["End"] = this.mDateTimeScope.End;
            // An empty or null user code is sent as null rather than as an empty string.
            vParameters["OperUserCode"] = string.IsNullOrEmpty( this.myUsers.UserCode ) ? null : this.myUsers.UserCode;
            // Only one checked box sets a filter. Success only gives true, failure only gives
            // false, and both or neither give null. The (object) cast lets the conditional mix
            // null with a bool.
            vParameters["IsSucceed"] = this.mckbOption1.Checked == this.mckbOption2.Checked ? (object)null : this.mckbOption1.Checked;
            // A null shop selection is sent as an empty string rather than null.
            vParameters["ShopCodes"] = this.mcmbShops.SelectedShopCodes ?? "";
            // The grid data, or the failure, comes back as the Result of this call.
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable( typeof( Wellario.EMS.Models.EPA.SMSSend ).FullName, "EPA_BenchSMSSends", vParameters, null );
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
            this.mnavGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.mnavContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.mnavContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.mnavContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.mDateTimeScope = new Wellario.EMS.BusiWinForms.PnlDateTimeScope();
            this.mbtnQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.mlblUsers = new DevExpress.XtraEditors.LabelControl();
            this.myUsers = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.mlblOptions = new DevExpress.XtraEditors.LabelControl();
            this.mckbOption1 = new DevExpress.XtraEditors.CheckEdit();
            this.mckbOption2 = new DevExpress.XtraEditors.CheckEdit();
            this.mcmbShops = new Wellario.EMS.BusiWinForms.CkbShops();
            this.mdgvViewer = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.mcmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mtsmiItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mtssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mtsmiItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mtssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mtsmiItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mtsmiItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mtssSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mtsmiItem5 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.mnavBar.Controls.Add(this.mnavContainer3);
            this.mnavBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mnavBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.mnavGroup1,
            this.mnavGroup2,
            this.mnavGroup3});
            this.mnavBar.Name = "mnavBar";
            this.mnavGroup1.Caption = "发送时间";
            this.mnavGroup1.ControlContainer = this.mnavContainer1;
            this.mnavGroup1.GroupClientHeight = 150;
            this.mnavGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.mnavGroup1.Expanded = true;
            this.mnavGroup2.Caption = "发送人员与选项";
            this.mnavGroup2.ControlContainer = this.mnavContainer2;
            this.mnavGroup2.GroupClientHeight = 110;
            this.mnavGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.mnavGroup2.Expanded = true;
            this.mnavGroup3.Caption = "门店";
            this.mnavGroup3.ControlContainer = this.mnavContainer3;
            this.mnavGroup3.GroupClientHeight = 120;
            this.mnavGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.mnavGroup3.Expanded = true;
            this.mnavContainer1.Controls.Add(this.mDateTimeScope);
            this.mnavContainer1.Controls.Add(this.mbtnQueryClear);
            this.mnavContainer1.Name = "mnavContainer1";
            this.mnavContainer1.Size = new System.Drawing.Size(216, 150);
            this.mnavContainer2.Controls.Add(this.mlblUsers);
            this.mnavContainer2.Controls.Add(this.myUsers);
            this.mnavContainer2.Controls.Add(this.mlblOptions);
            this.mnavContainer2.Controls.Add(this.mckbOption1);
            this.mnavContainer2.Controls.Add(this.mckbOption2);
            this.mnavContainer2.Name = "mnavContainer2";
            this.mnavContainer2.Size = new System.Drawing.Size(216, 110);
            this.mnavContainer3.Controls.Add(this.mcmbShops);
            this.mnavContainer3.Name = "mnavContainer3";
            this.mnavContainer3.Size = new System.Drawing.Size(216, 120);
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
            this.mbtnQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.sender_mDateTimeScope_QueryConditionReloaded);
            this.mbtnQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.sender_mbtnQueryClear_Click);
            // 
            // mlblUsers、myUsers
            // 
            this.mlblUsers.Location = new System.Drawing.Point(4, 8);
            this.mlblUsers.Name = "mlblUsers";
            this.mlblUsers.Text = "发送人员";
            this.myUsers.Location = new System.Drawing.Point(60, 4);
            this.myUsers.Name = "myUsers";
            this.myUsers.Size = new System.Drawing.Size(150, 21);
            this.myUsers.OnSelectedItemChanged += new System.EventHandler(this.sender_myUsers_SelectedIndexChanged);
            // 
            // mlblOptions、mckbOption1、mckbOption2
            // 
            this.mlblOptions.Location = new System.Drawing.Point(4, 36);
            this.mlblOptions.Name = "mlblOptions";
            this.mlblOptions.Text = "选项";
            this.mckbOption1.Location = new System.Drawing.Point(4, 56);
            this.mckbOption1.Name = "mckbOption1";
            this.mckbOption1.Text = "发送成功";
            this.mckbOption1.CheckedChanged += new System.EventHandler(this.sender_mckbOption1_CheckedChanged);
            this.mckbOption2.Location = new System.Drawing.Point(4, 80);
            this.mckbOption2.Name = "mckbOption2";
            this.mckbOption2.Text = "发送失败";
            this.mckbOption2.CheckedChanged += new System.EventHandler(this.sender_mckbOption2_CheckedChanged);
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
            // BenchSMSSends
            // 
            this.Controls.Add(this.msplitMain);
            this.Name = "BenchSMSSends";
            this.Title = "短信发送记录";
            this.ResumeLayout(false);
        }
#endregion
    }



#region - 定制工具条图像资源 -
    /// <summary>
    /// Static holder for an optional resource culture, read and written through Culture. The
    /// internal constructor does nothing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0" )]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Imgs4CMS {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        internal Imgs4CMS() {
        //  none.
        }


        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
#endregion
}
