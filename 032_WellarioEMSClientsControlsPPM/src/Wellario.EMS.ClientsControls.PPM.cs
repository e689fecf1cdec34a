/*
 * Partial classes for production-planning screens: an operator assignment form, a strongly typed
 * resource accessor, a take-over maintenance form and two query benches. The two bench classes
 * turn filter edits into reloads by calling base-class query methods. Date-scope, shop and user
 * pickers call QueryAutoImmediately, while text and memo edits and the query button call Query.
 * Clearing resets the conditions first and then re-queries. The take-over bench hands the selected
 * grid key to FormProduceTakeOver.Present. That form records any edit in its flag4TakeOver field,
 * and the assignment form routes its apply event to ApplyAssign. Warning CS0109 (an unneeded new
 * modifier) is switched off around each class and restored after it.
 */
#pragma warning disable 109
namespace Wellario.EMS.ClientsControls.PPM {
    using System;
    using DevExpress.XtraEditors;
    using Wellario.Common.WinForms4DXperience;
    
    
    /// <summary>
    /// 分派中心-[按操作员]
    /// </summary>
    public sealed partial class FormUserAssign : Wellario.Common.WinForms4DXperience.DXFrmTitle, Wellario.Common.WinForms4DXperience.IDXFrmTitle {
        
        /// <summary>
        /// Designer-pattern container for the form's non-visual components; it is a plain field
        /// with no initializer, so it holds null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// 操作员 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblUserName;
        
        /// <summary>
        /// 操作员
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers;
        
        /// <summary>
        /// '生产规格 名字'控件
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblAssignProductcode;
        
        /// <summary>
        /// 分派规格
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbAssignSpecs cmbAssignSpecs;
        
        /// <summary>
        /// 备注 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblAssignNote;
        
        /// <summary>
        /// '备注'控件
        /// </summary>
        private DXMemoEdit memAssignNote;
        
        /// <summary>
        /// 分派数量 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblQuantityAssigned;
        
        /// <summary>
        /// 分派数量
        /// </summary>
        private System.Windows.Forms.NumericUpDown numQtyAssign;
        
        /// <summary>
        /// '单位 名字'控件
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblQtyUnit;
        
        /// <summary>
        /// '单位'控件
        /// </summary>
        private System.Windows.Forms.NumericUpDown numUnitQty;
        
        /// <summary>
        /// 生产量 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblQuantityProduced;
        
        /// <summary>
        /// '分派明细'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXDgvViewer gridListAssignDetails;
        
        /// <summary>
        /// 右键菜单
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cm4AD;
        
        /// <summary>
        /// 显示日志...(&amp;L)
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuToolStripMenuItem1;
        
        /// <summary>
        /// 右键菜单 ToolStripSeparator1
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator tssToolStripSeparator1;
        
        /// <summary>
        /// '显示只读字段(&amp;R)'控件
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuShowReFieldsToolStripMenuItem;
        
        /// <summary>
        /// '右键菜单 ToolStripSeparator2'控件
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        
        /// <summary>
        /// '分派明细ID(&amp;I)'控件
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuAssignDetailIdToolStripMenuItem;
        
        /// <summary>
        /// 取消
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXButton btnCancel;
        
        /// <summary>
        /// 当前分派标识
        /// </summary>
        private string currentAssignKey;
        
        /// <summary>
        /// 是否已变更
        /// </summary>
        private bool flag4Changed;
        
        /// <summary>
        /// Event adapter: it ignores both sender and event arguments and forwards to ApplyAssign,
        /// so every control wired to this handler runs the same apply logic.
        /// </summary>
        private void OnApplyAssign(object sender, System.EventArgs e) {
            // Because nothing from the event is passed on, ApplyAssign must read everything it
            // needs from the form's own controls and fields, such as currentAssignKey and the
            // editors.
            ApplyAssign();
        }
    }
}
#pragma warning restore 109


#pragma warning disable 109
namespace Wellario.EMS.ClientsControls.PPM {
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Imgs4CMS {
        
        /// <summary>
        /// Static, so one value is shared by every use of the class in the application domain
        /// rather than held per instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Starts as null; while it is null, a ResourceManager lookup given this culture uses the
        /// current thread's CurrentUICulture instead.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor does nothing and the class exposes only static members; the CA1811
        /// suppression keeps code analysis from reporting it as uncalled code.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Imgs4CMS() {
        }
        
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns the stored culture as is, which is null unless a caller has set one.
            get {
                return resourceCulture;
            }
            // Stores the value with no check; since the field is static, the change applies to
            // every later lookup on all threads, and assigning null restores the thread-culture
            // behaviour.
            set {
                resourceCulture = value;
            }
        }
    }
}
#pragma warning restore 109


#pragma warning disable 109
namespace Wellario.EMS.ClientsControls.PPM {
    using System;
    using DevExpress.XtraEditors;
    using Wellario.Common.WinForms4DXperience;
    
    
    /// <summary>
    /// [待生产清单-生产通知单]维护 界面
    /// </summary>
    public sealed partial class FormProduceTakeOver : Wellario.Common.WinForms4DXperience.DXFrmTitle, Wellario.Common.WinForms4DXperience.IDXFrmTitle {
        
        /// <summary>
        /// 是否处于[按生产通知单]维护进程之中 
        /// </summary>
        private bool flag4TakeOver;
        
        /// <summary>
        /// Designer-pattern container for non-visual components; like the other forms' fields of
        /// this kind, it has no initializer and holds null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// 生产部单并于新单流转状态标识控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXLabTip lblFlag4Transfed;
        
        /// <summary>
        /// 生产通知单流转状态标识控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXLabTip lblFlag4Tkovered;
        
        /// <summary>
        /// 操作员 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblUserName;
        
        /// <summary>
        /// 操作时间 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblOpTime;
        
        /// <summary>
        /// 客户 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblCustomName;
        
        /// <summary>
        /// 产品货号 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblProdeName;
        
        /// <summary>
        /// 年份货号 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblYearGoodId;
        
        /// <summary>
        /// 延期原因 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblDefferedReason;
        
        /// <summary>
        /// 状态 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblProduceNoteStatus;
        
        /// <summary>
        /// '提前(延期)原因'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtDefferedOrAdvancedReason;
        
        /// <summary>
        /// '客户'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtCustomName;
        
        /// <summary>
        /// '产品货号'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtProductId;
        
        /// <summary>
        /// 提前（延期）时间
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbEnumItems cmbProducetimeUpOrDown;
        
        /// <summary>
        /// 延期时间
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbEnumItems cmbProduceTimeDelay;
        
        /// <summary>
        /// '年份货号'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtYearGood;
        
        /// <summary>
        /// '数量'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtPickUpDays;
        
        /// <summary>
        /// '更新信息'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtUpdateInfos;
        
        /// <summary>
        /// 延期天数 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblDefferedTime;
        
        /// <summary>
        /// 审单人 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblOpUserName4Check;
        
        /// <summary>
        /// 审单人
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbUsers cmbOpUserName4Checked;
        
        /// <summary>
        /// '提前(延期)原因'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXMemoEdit memDefferedOrAdvancedReason;
        
        /// <summary>
        /// '延期原因'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXMemoEdit memDefferedReason;
        
        /// <summary>
        /// 变更原因 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblUpdateReason;
        
        /// <summary>
        /// 提前时间 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTimeProduced;
        
        /// <summary>
        /// Changing the advance/delay time choice puts the form into the take-over edit state; the
        /// flag only moves from false to true in these handlers, so once set it stays set.
        /// </summary>
        private void cmbProducetimeUpOrDown_EditValueChanged(object sender, System.EventArgs e) {
            // EditValueChanged can fire for values set in code as well as for user edits, so
            // filling this editor when data loads can also raise the flag.
            flag4TakeOver = true;
        }
        
        /// <summary>
        /// Same rule for the delay-time combo: any change to its value sets flag4TakeOver.
        /// </summary>
        private void cmbProduceTimeDelay_EditValueChanged(object sender, System.EventArgs e) {
            flag4TakeOver = true;
        }
        
        /// <summary>
        /// Picking a different checking user counts as a take-over edit in the same way as the time
        /// fields.
        /// </summary>
        private void cmbOpUserName4Checked_EditValueChanged(object sender, System.EventArgs e) {
            flag4TakeOver = true;
        }
        
        /// <summary>
        /// Text edits in the advance/delay reason memo set the flag; the handler can run once per
        /// change, and repeated assignments of true are harmless.
        /// </summary>
        private void memDefferedOrAdvancedReason_EditValueChanged(object sender, System.EventArgs e) {
            flag4TakeOver = true;
        }
        
        /// <summary>
        /// The delay-reason memo is the fifth editor sharing this rule, so a change to any one of
        /// the five marks the form as changed.
        /// </summary>
        private void memDefferedReason_EditValueChanged(object sender, System.EventArgs e) {
            flag4TakeOver = true;
        }
    }
}
#pragma warning restore 109


#pragma warning disable 109
namespace Wellario.EMS.ClientsControls.PPM {
    using System;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using Wellario.Common.WinForms4DXperience;
    
    
    /// <summary>
    /// [按生产通知单]接手管理 查询界面
    /// </summary>
    public sealed partial class BenchProduceTakeOvers : Wellario.EMS.BusiWinForms.Benchs.BenchQuery, Wellario.EMS.BusiWinForms.Benchs.IBenchQuery, Wellario.EMS.BusiWinForms.Benchs.IBench {
        
        /// <summary>
        /// Designer-pattern container for this bench's non-visual components; it has no
        /// initializer, so it holds null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// 右键菜单
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cm4D;
        
        /// <summary>
        /// 右键菜单 ToolStripSeparator1
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator tslToolStripSeparator1;
        
        /// <summary>
        /// 显示日志....(&amp;L)
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuShowLogsToolStripMenuItem1;
        
        /// <summary>
        /// '待生产清单'列表控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXDgvViewer gridListTakeOvers;
        
        /// <summary>
        /// 右键菜单 ToolStripSeparator2
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator tslToolStripSeparator2;
        
        /// <summary>
        /// '待生产清单ID(&amp;I)'控件
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toposid4DetailIdToolStripMenuItem;
        
        /// <summary>
        /// 时间 query...
        /// </summary>
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScopeOp1;
        
        /// <summary>
        /// 接手维护
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ajustAssignToolStripMenuItem;
        
        /// <summary>
        /// '备注'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXMemoEdit memProdNoteStatus4Query;
        
        /// <summary>
        /// splitContainerControl1
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl scc4MiddleLeft;
        
        /// <summary>
        /// '导航条码控件'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl nbar4Left;
        
        /// <summary>
        /// '通知单状态'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup ng4Shops;
        
        /// <summary>
        /// '通知单状态'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer ngc4ProdNoteStatus;
        
        /// <summary>
        /// '查询条件'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer ngc4NoteMemo;
        
        /// <summary>
        /// '店号'控件
        /// </summary>
        private Wellario.EMS.BusiWinForms.CkbShops ckcShops;
        
        /// <summary>
        /// '策略'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup ng4Tactic;
        
        /// <summary>
        /// '快速过滤栏位'控件
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl scc4Filter;
        
        /// <summary>
        /// 过滤
        /// </summary>
        private Wellario.EMS.BusiWinForms.ButQueryClear btnQueryClear;
        
        /// <summary>
        /// A change to the date range reloads through QueryAutoImmediately; the picker-style
        /// filters here use this call, while the free-text memo uses Query.
        /// </summary>
        private void pnlDateTimeScopeOp1_ValueChanged(object sender, System.EventArgs e) {
            base.QueryAutoImmediately();
        }
        
        /// <summary>
        /// Ticking or unticking a shop reloads right away. Each checkbox change triggers one call,
        /// so toggling several shops triggers several.
        /// </summary>
        private void ckcShops_CheckedChanged(object sender, System.EventArgs e) {
            base.QueryAutoImmediately();
        }
        
        /// <summary>
        /// Each change to the status memo calls Query, so typing can start one query per edit
        /// rather than one when the text is finished.
        /// </summary>
        private void memProdNoteStatus4Query_EditValueChanged(object sender, System.EventArgs e) {
            base.Query();
        }
        
        /// <summary>
        /// Opens the maintenance form on the selected take-over (a new one when no row is selected).
        /// </summary>
        private void ajustAssignToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // The grid's selected key goes straight to the static Present method, so what opens
            // depends only on SelectedKeyValue and not on which row was clicked last.
            FormProduceTakeOver.Present(gridListTakeOvers.SelectedKeyValue);
        }
        
        /// <summary>
        /// The query button uses the same Query call as the memo filter.
        /// </summary>
        private void btnQueryClear_Query(object sender, System.EventArgs e) {
            base.Query();
        }
        
        /// <summary>
        /// Conditions are cleared before re-querying. In the reverse order the reload would still
        /// use the old filter values.
        /// </summary>
        private void btnQueryClear_Clear(object sender, System.EventArgs e) {
            base.ClearCondition();
            base.QueryAutoImmediately();
        }
    }
}
#pragma warning restore 109


#pragma warning disable 109
namespace Wellario.EMS.ClientsControls.PPM {
    using System;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using Wellario.Common.WinForms4DXperience;
    
    
    /// <summary>
    /// 按操作员分派 查询界面
    /// </summary>
    public sealed partial class BenchUserAssigns : Wellario.EMS.BusiWinForms.Benchs.BenchQuery, Wellario.EMS.BusiWinForms.Benchs.IBenchQuery, Wellario.EMS.BusiWinForms.Benchs.IBench {
        
        /// <summary>
        /// Designer-pattern container for this bench's non-visual components; it has no
        /// initializer, so it holds null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// 右键菜单
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cm4D;
        
        /// <summary>
        /// 右键菜单 ToolStripSeparator3
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator tslToolStripSeparator3;
        
        /// <summary>
        /// 显示日志...(&amp;L)
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuShowLogsToolStripMenuItem1;
        
        /// <summary>
        /// '分派'列表控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXDgvViewer gridListAssigns;
        
        /// <summary>
        /// 右键菜单 ToolStripSeparator2
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator tslToolStripSeparator2;
        
        /// <summary>
        /// '分派ID(&amp;I)'控件
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem posAssignIdListToolStripMenuItem;
        
        /// <summary>
        /// 操作员 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblUserName;
        
        /// <summary>
        /// 操作员
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers;
        
        /// <summary>
        /// 生产规格 名字
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblProductcode;
        
        /// <summary>
        /// 时间 query...
        /// </summary>
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScopeOp1;
        
        /// <summary>
        /// 调整分派
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ajustAssignToolStripMenuItem;
        
        /// <summary>
        /// '订单号'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtSalesOrder;
        
        /// <summary>
        /// 右键菜单 ToolStripSeparator1
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        
        /// <summary>
        /// '导出EXCEL(&amp;E)'控件
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuExportExcelToolStripMenuItem;
        
        /// <summary>
        /// 分派规格
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbAssignSpecs cmbAssignSpecs;
        
        /// <summary>
        /// '操作类型 名字'控件
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblOpType;
        
        /// <summary>
        /// '操作类型'控件
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtOpType;
        
        /// <summary>
        /// '订单号 名字'控件
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblSalesOrder;
        
        /// <summary>
        /// splitContainerControl1
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        
        /// <summary>
        /// '导航条码控件'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl nbar4Left;
        
        /// <summary>
        /// '状态'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup ng4Ops;
        
        /// <summary>
        /// '状态'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer ngc4OpStatus;
        
        /// <summary>
        /// '实际状态'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer ngc4RealStatus;
        
        /// <summary>
        /// '订单类型-订单号'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer ngc4OrderMemo;
        
        /// <summary>
        /// '店号'控件
        /// </summary>
        private Wellario.EMS.BusiWinForms.CkbShops ckcShops;
        
        /// <summary>
        /// '策略'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup ng4Tactic;
        
        /// <summary>
        /// '排序方式'控件
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup ng4SortingType;
        
        /// <summary>
        /// 过滤
        /// </summary>
        private Wellario.EMS.BusiWinForms.ButQueryClear btnQueryClear;
        
        /// <summary>
        /// A double-click on the grid reuses the adjust-assignment menu action. It passes null for
        /// sender and arguments, so that click handler must not read either of them.
        /// </summary>
        private void gridListAssigns_DoubleClick(object sender, System.EventArgs e) {
            ajustAssignToolStripMenuItem_Click(null, null);
        }
        
        /// <summary>
        /// Date-range changes reload through QueryAutoImmediately, the same path used by the shop
        /// and user pickers.
        /// </summary>
        private void pnlDateTimeScopeOp1_ValueChanged(object sender, System.EventArgs e) {
            base.QueryAutoImmediately();
        }
        
        /// <summary>
        /// Each shop checkbox change triggers one reload, so changing several shops triggers
        /// several queries.
        /// </summary>
        private void ckcShops_CheckedChanged(object sender, System.EventArgs e) {
            base.QueryAutoImmediately();
        }
        
        /// <summary>
        /// Selecting another operator reloads at once, like the other picker-style filters.
        /// </summary>
        private void cmbUsers_EditValueChanged(object sender, System.EventArgs e) {
            base.QueryAutoImmediately();
        }
        
        /// <summary>
        /// The order-number box calls Query on every value change, so each keystroke that changes
        /// the text can start a query.
        /// </summary>
        private void txtSalesOrder_EditValueChanged(object sender, System.EventArgs e) {
            base.Query();
        }
        
        /// <summary>
        /// The query button calls the same Query as the order-number box.
        /// </summary>
        private void btnQueryClear_Query(object sender, System.EventArgs e) {
            base.Query();
        }
        
        /// <summary>
        /// Order matters: ClearCondition empties the filters before QueryAutoImmediately reloads;
        /// reversing the two would fetch rows with the previous conditions.
        /// </summary>
        private void btnQueryClear_Clear(object sender, System.EventArgs e) {
            base.ClearCondition();
            base.QueryAutoImmediately();
        }
    }
}
#pragma warning restore 109
