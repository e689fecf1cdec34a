using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;

using grproLib;

using Dalsalia.Common.Interoperation;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore;




namespace Wellario.EMS.ClientsControls.ASM {
    /// <summary>
    /// Detail form for one Assert record; it also offers a tab button that opens the counting spec
    /// dialog.
    /// </summary>
    public sealed class FormAssert : FormInfo, IFormInfo, IMoreTabButton {

		/// <summary>
		/// Component container created first in InitializeComponent so that components needing one
		/// can register with it.
		/// </summary>
		private IContainer components;
		private DXTextEdit4Int dxTextEdit4Int1;
		private LabelControl labelControl1;
		private DXMemoEdit dxMemoEdit1;
		private LabelControl labelControl2;
		private DXTextEdit4Code dxTextEdit4Code1;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private DXTextEdit dxTextEdit1;
		private DXTextEdit dxTextEdit2;
		private LabelControl labelControl5;
		/// <summary>
		/// Category picker bound to the "AssertCatalogs" two-level spec; its selected sub code is
		/// stored as ParentCatalogCode.
		/// </summary>
		private ComboBilayers comboBilayers1;
		private DXTextEdit dxTextEdit3;
		private LabelControl labelControl6;
		private LabelControl labelControl7;
		private DXTextEdit dxTextEdit4;
		private DXTextEdit dxTextEdit5;
		private LabelControl labelControl8;
		private LabelControl labelControl9;
		private LabelControl labelControl10;
		private LabelControl labelControl11;
		private DXTextEdit dxTextEdit6;
		private LabelControl labelControl12;
		private LabelControl labelControl13;
		private LabelControl labelControl14;
		/// <summary>
		/// Purchase price editor; together with the salvage and months editors below it, its text
		/// is parsed by CheckAssert on save.
		/// </summary>
		private DXTextEdit4Figure dxTextEdit4Figure1;
		private DXTextEdit4Date dxTextEdit4Date1;
		private DXTextEdit4Figure dxTextEdit4Figure2;
		private LabelControl labelControl15;
		private LabelControl labelControl16;
		private LabelControl labelControl17;
		/// <summary>
		/// The three enum combos hold the usage, status and purchase mode codes, each keyed by its
		/// EnumSpecCode set in InitializeComponent.
		/// </summary>
		private CmbEnumItems cmbEnumItems1;
		private CmbEnumItems cmbEnumItems2;
		private CmbEnumItems cmbEnumItems3;
		private LabelControl labelControl18;
		private DXTextEdit dxTextEdit7;
		private GroupControl groupControl1;
		private GroupControl groupControl2;
		private GroupControl groupControl3;
		private GroupControl groupControl4;
		private LabelControl labelControl19;
		/// <summary>
		/// Shop picker whose selected code is a string, while Assert.ShopCode is an int, so values
		/// are converted both ways in OnFill and OnVerifying.
		/// </summary>
		private CmbShops cmbShops1;
		private LabelControl labelControl20;
		private DXTextEdit dxTextEdit8;

		#region 方法


		/// <summary>
		/// Uses an "as" cast, so this is null when the bound info is not an Assert; OnFill and
		/// OnVerifying dereference it at once, so the form must only be bound to Assert instances.
		/// </summary>
		private Wellario.EMS.Models.ASM.Assert CurAssert { get { return CurInfoCoded as Wellario.EMS.Models.ASM.Assert; } }

		public FormAssert() {
			InitializeComponent();
		}

		/// <summary>
		/// 设计器支持所需的方法
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.groupControl1 = new GroupControl(); this.groupControl1.Text = "基本信息";
			this.groupControl2 = new GroupControl(); this.groupControl2.Text = "使用";
			this.groupControl3 = new GroupControl(); this.groupControl3.Text = "购置";
			this.groupControl4 = new GroupControl(); this.groupControl4.Text = "服务";
			this.labelControl1 = new LabelControl(); this.labelControl1.Text = "设备编号";
			this.dxTextEdit4Code1 = new DXTextEdit4Code();
			this.labelControl2 = new LabelControl(); this.labelControl2.Text = "设备名称";
			this.dxTextEdit1 = new DXTextEdit();
			this.labelControl3 = new LabelControl(); this.labelControl3.Text = "规格型号";
			this.dxTextEdit2 = new DXTextEdit();
			this.labelControl4 = new LabelControl(); this.labelControl4.Text = "所属类别";
			this.comboBilayers1 = new ComboBilayers(); this.comboBilayers1.BilayerSpecCode = "AssertCatalogs";
			this.labelControl20 = new LabelControl(); this.labelControl20.Text = "设备拼码";
			this.dxTextEdit8 = new DXTextEdit();
			this.labelControl5 = new LabelControl(); this.labelControl5.Text = "说明备注";
			this.dxMemoEdit1 = new DXMemoEdit();
			this.labelControl19 = new LabelControl(); this.labelControl19.Text = "连锁门店";
			this.cmbShops1 = new CmbShops();
			this.labelControl15 = new LabelControl(); this.labelControl15.Text = "使用方向";
			this.cmbEnumItems1 = new CmbEnumItems(); this.cmbEnumItems1.EnumSpecCode = "ASM_Assert_Using";
			this.labelControl16 = new LabelControl(); this.labelControl16.Text = "使用状态";
			this.cmbEnumItems2 = new CmbEnumItems(); this.cmbEnumItems2.EnumSpecCode = "ASM_Assert_Status";
			this.labelControl17 = new LabelControl(); this.labelControl17.Text = "购置方式";
			this.cmbEnumItems3 = new CmbEnumItems(); this.cmbEnumItems3.EnumSpecCode = "ASM_Assert_PurchaseMode";
			this.labelControl6 = new LabelControl(); this.labelControl6.Text = "供应厂商";
			this.dxTextEdit3 = new DXTextEdit();
			this.labelControl11 = new LabelControl(); this.labelControl11.Text = "购置日期";
			this.dxTextEdit4Date1 = new DXTextEdit4Date();
			this.labelControl12 = new LabelControl(); this.labelControl12.Text = "购置价格";
			this.dxTextEdit4Figure1 = new DXTextEdit4Figure();
			this.labelControl13 = new LabelControl(); this.labelControl13.Text = "预计残值";
			this.dxTextEdit4Figure2 = new DXTextEdit4Figure();
			this.labelControl14 = new LabelControl(); this.labelControl14.Text = "折旧月数";
			this.dxTextEdit4Int1 = new DXTextEdit4Int();
			this.labelControl18 = new LabelControl(); this.labelControl18.Text = "初始信息";
			this.dxTextEdit7 = new DXTextEdit();
			this.labelControl7 = new LabelControl(); this.labelControl7.Text = "服务机构";
			this.dxTextEdit4 = new DXTextEdit();
			this.labelControl8 = new LabelControl(); this.labelControl8.Text = "联络人员";
			this.dxTextEdit5 = new DXTextEdit();
			this.labelControl9 = new LabelControl(); this.labelControl9.Text = "联络电话";
			this.dxTextEdit6 = new DXTextEdit();
			this.labelControl10 = new LabelControl(); this.labelControl10.Text = "设备资料";
			this.SuspendLayout();
			Helper4Present4ASM.Place(this.groupControl1, this.labelControl1, this.dxTextEdit4Code1, this.labelControl2, this.dxTextEdit1, this.labelControl3, this.dxTextEdit2, this.labelControl4, this.comboBilayers1, this.labelControl20, this.dxTextEdit8, this.labelControl5, this.dxMemoEdit1);
			Helper4Present4ASM.Place(this.groupControl2, this.labelControl19, this.cmbShops1, this.labelControl15, this.cmbEnumItems1, this.labelControl16, this.cmbEnumItems2);
			Helper4Present4ASM.Place(this.groupControl3, this.labelControl17, this.cmbEnumItems3, this.labelControl6, this.dxTextEdit3, this.labelControl11, this.dxTextEdit4Date1, this.labelControl12, this.dxTextEdit4Figure1, this.labelControl13, this.dxTextEdit4Figure2, this.labelControl14, this.dxTextEdit4Int1, this.labelControl18, this.dxTextEdit7);
			Helper4Present4ASM.Place(this.groupControl4, this.labelControl7, this.dxTextEdit4, this.labelControl8, this.dxTextEdit5, this.labelControl9, this.dxTextEdit6);
			Helper4Present4ASM.Stack(this, this.labelControl10, this.groupControl1, this.groupControl2, this.groupControl3, this.groupControl4);
			this.Name = "FormAssert";
			this.Text = "设备资料";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Copies each Assert field into its editor; numbers are shown through ToString with the
		/// current culture, and OnVerifying parses them back.
		/// </summary>
		void IFormInfo.OnFill() {
			Wellario.EMS.Models.ASM.Assert a = CurAssert;
			dxTextEdit4Code1.Text = a.Code; dxTextEdit1.Text = a.Name; dxTextEdit2.Text = a.SpecificationStyle;
			comboBilayers1.SelectedBilayerSubCode = a.ParentCatalogCode; dxTextEdit8.Text = a.NameFPI; dxMemoEdit1.Text = a.Remark;
			cmbShops1.SelectedShopCode = a.ShopCode.ToString();
			cmbEnumItems1.SelectedEnumItemCode = a.UsingEnumItemCode; cmbEnumItems2.SelectedEnumItemCode = a.StatusEnumItemCode; cmbEnumItems3.SelectedEnumItemCode = a.PurchaseModeEnumItemCode;
			// DateTime.MinValue marks an unset purchase date and is shown as an empty box rather
			// than as the year-one date.
			dxTextEdit3.Text = a.Supply; dxTextEdit4Date1.Value = a.PurchaseDate; dxTextEdit4Date1.Text = a.PurchaseDate == DateTime.MinValue ? "" : a.PurchaseDate.ToString("yyyy-MM-dd");
			dxTextEdit4Figure1.Text = a.PurchasePrice.ToString(); dxTextEdit4Figure2.Text = a.SalvageCost.ToString(); dxTextEdit4Int1.Text = a.DepreciationMonths.ToString(); dxTextEdit7.Text = a.InitInformation;
			dxTextEdit4.Text = a.ServiceProvider; dxTextEdit5.Text = a.ServiceContactManName; dxTextEdit6.Text = a.ServiceContactManPhone;
			// The code can be typed only while the record is new; once saved it is locked, so the
			// key the record was stored under stays fixed.
			dxTextEdit4Code1.ReadOnly = !a.IsNew;
		}

		/// <summary>
		/// 工具箱：设备计数规格
		/// </summary>
		System.Collections.ArrayList IMoreTabButton.OnBuildMoreButtons() {
			// The key "AssertNumberSpecs" must match the one tested in OnResponseMoreButtons, or
			// the button will do nothing.
			MoreTabButtonItem vItem = new MoreTabButtonItem("AssertNumberSpecs", "计数规格");
			return new System.Collections.ArrayList { vItem };
		}

		/// <summary>
		/// Returns false for any other key so the caller can treat the click as unhandled. The
		/// dialog is modal and owned by this form, and the using block disposes it when it closes.
		/// </summary>
		bool IMoreTabButton.OnResponseMoreButtons(MoreTabButtonItem moreTBI) {
			if (moreTBI.Key != "AssertNumberSpecs") return false;
			using (FormAssertNumberSpecs vForm = new FormAssertNumberSpecs()) vForm.ShowDialog(this);
			return true;
		}

		/// <summary>
		/// 编号与名称必填；购置价格、残值、折旧月数须为非负数字；通过后写回当前设备
		/// </summary>
		bool IFormInfo.OnVerifying() {
			Wellario.EMS.Models.ASM.Assert a = CurAssert;
			decimal vPrice, vSalvage; int vMonths; DateTime vDate;
			// All numeric parsing and the required-field check happen here, before anything is
			// written. For example, price "1200", salvage blank and months "36" give vPrice 1200,
			// vSalvage 0 and vMonths 36 with no error.
			string vError = Helper4Present4ASM.CheckAssert(dxTextEdit4Code1.Text, dxTextEdit1.Text, dxTextEdit4Figure1.Text, dxTextEdit4Figure2.Text, dxTextEdit4Int1.Text, out vPrice, out vSalvage, out vMonths);
			// On any error the model is left untouched and the form stays open for correction.
			if (vError != null) { MessageBox.Show(this, vError, Text); return false; }
			// Only the code and name are trimmed; the other text fields are stored exactly as
			// typed.
			a.Code = dxTextEdit4Code1.Text.Trim(); a.Name = dxTextEdit1.Text.Trim(); a.SpecificationStyle = dxTextEdit2.Text;
			a.ParentCatalogCode = comboBilayers1.SelectedBilayerSubCode ?? ""; a.NameFPI = dxTextEdit8.Text; a.Remark = dxMemoEdit1.Text;
			// If the shop selection is empty or not an integer, the previous ShopCode is kept.
			int vShop; if (int.TryParse(cmbShops1.SelectedShopCode, out vShop)) a.ShopCode = vShop;
			a.UsingEnumItemCode = cmbEnumItems1.SelectedEnumItemCode ?? ""; a.StatusEnumItemCode = cmbEnumItems2.SelectedEnumItemCode ?? ""; a.PurchaseModeEnumItemCode = cmbEnumItems3.SelectedEnumItemCode ?? "";
			// An empty or unparseable date is saved as today, so a record shown with a blank date
			// comes back with today's date after saving.
			a.Supply = dxTextEdit3.Text; a.PurchaseDate = DateTime.TryParse(dxTextEdit4Date1.Text, out vDate) ? vDate : DateTime.Today;
			a.PurchasePrice = vPrice; a.SalvageCost = vSalvage; a.DepreciationMonths = vMonths; a.InitInformation = dxTextEdit7.Text;
			a.ServiceProvider = dxTextEdit4.Text; a.ServiceContactManName = dxTextEdit5.Text; a.ServiceContactManPhone = dxTextEdit6.Text;
			return true;
		}


		#endregion

    }

}

namespace Wellario.EMS.ClientsControls.ASM {
    /// <summary>
    /// Strongly typed access to the bitmaps used on the "more" tab buttons, looked up by resource
    /// name.
    /// </summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Imgs4MoreButton {

        /// <summary>
        /// Backing field for the resource manager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Culture override for lookups; when null, lookups go by the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Imgs4MoreButton() {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get;
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns whatever culture was last assigned, or null when none was.
            get {
                return resourceCulture;
            }
            // Setting this changes the culture for every later lookup through this class, because
            // the field is static.
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap MoreButton_ASM_FormAssert_AssertNumberSpecs {
            get;
        }
    }
}

namespace Wellario.EMS.ClientsControls.ASM {
    /// <remarks>
    /// <para>date 2014-9-12 18:52</para>
    /// </remarks>
    public sealed class BenchAssertNumberSpecMonite : BenchQuery, IBenchQuery, IBench {

        /// <summary>
        /// Component container passed to the context menu so the menu is registered with this
        /// bench.
        /// </summary>
        private IContainer components;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Read-only grid whose rows are keyed by the "Id" column; its context menu offers refresh
        /// and the spec dialog.
        /// </summary>
        private DXDgvViewer dgvViewer;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem2;

        /// <summary>
        /// Builds the grid and its context menu; the data loads later in OnPrepareDataAfterShown.
        /// </summary>
        public BenchAssertNumberSpecMonite() {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem("刷新(&R)", null, new EventHandler(this.Refresh_Click));
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem("计数规格(&S)", null, new EventHandler(this.Specs_Click));
            this.dgvViewer = new DXDgvViewer();
            this.SuspendLayout();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2 });
            this.dgvViewer.Dock = DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "Id";
            this.dgvViewer.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.dgvViewer);
            this.Name = "BenchAssertNumberSpecMonite";
            this.Title = "设备计数监控";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 打开计数规格，关闭后刷新
        /// </summary>
        private void Specs_Click(object sender, EventArgs e) {
            // The modal dialog blocks until closed, then Query reloads so that added or removed
            // specs show in the grid.
            using (FormAssertNumberSpecs vForm = new FormAssertNumberSpecs()) vForm.ShowDialog(this);
            Query();
        }

        /// <summary>
        /// 各设备各计数规格的当前计数（按设备、规格；未抄表的规格计数为零）
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery() {
            // Calls the named server view "ASM_BenchAssertNumberSpecMonite" with no filter inputs
            // and sorts by equipment code, then by spec code, so all specs of one piece of
            // equipment sit together.
            return Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.ASM.AssertNumberStatus).FullName, "ASM_BenchAssertNumberSpecMonite", new System.Collections.Generic.Dictionary<string, object>(), "AssertCode,AssertNumberSpecCode");
        }

        /// <summary>
        /// Runs once the bench is visible: clears the conditions, then loads every row.
        /// </summary>
        void IBench.OnPrepareDataAfterShown() {
            ClearCondition();
            Query();
        }


		#region IBenchQuery Members

		/// <summary>
		/// The bench has no condition editors, so there is nothing to clear.
		/// </summary>
		void IBenchQuery.OnClearCondition() {
        }

        /// <summary>
        /// Re-runs the same unfiltered view.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e) {
            Query();
        }

        #endregion



    }
}

namespace Wellario.EMS.ClientsControls.ASM {
    /// <summary>
    /// Strongly typed access to the context menu icons (new, copy, delete, refresh and others),
    /// each a bitmap looked up by name.
    /// </summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Imgs4CMS {

        /// <summary>
        /// Backing field for the resource manager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Culture override for lookups; when null, lookups go by the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Imgs4CMS() {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get;
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns the last assigned culture, or null.
            get {
                return resourceCulture;
            }
            // Static, so the value applies to all later lookups in this class.
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap CMS_Check {
            get;
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap CMS_Copy {
            get;
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap CMS_Delete {
            get;
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap CMS_Export {
            get;
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap CMS_FlowHistory {
            get;
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap CMS_New {
            get;
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap CMS_Paste {
            get;
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap CMS_Refresh {
            get;
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap CMS_View {
            get;
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap CMS_ViewWrapup {
            get;
        }
    }
}

namespace Wellario.EMS.ClientsControls.ASM {
	/// <summary>
	/// 资产选择器
	/// </summary>
	/// <remarks>
	/// <para>date R22/4/23 - 2019-01-24</para>
	/// <para>date 规格型号 2019-01-29</para>
	/// <para>date 服务商、联络人员、电话 2019-03-26</para>
	/// </remarks>
    [DefaultEvent("OnSelectedChanged")]
    public class SltAssert : SltBase {

		/// <summary>
		/// Component container created in the constructor, since this picker has no
		/// InitializeComponent.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Sets only the container and the name; the lookup behaviour comes from SltBase plus the
		/// column renaming below.
		/// </summary>
		public SltAssert() {
			this.components = new System.ComponentModel.Container();
			this.Name = "SltAssert";
		}

		/// <summary>
		/// 设备记录的列改用本选择器读取的列名（编码、名称、规格型号、服务商、联络人员、联络电话）
		/// </summary>
		protected override System.Data.DataTable OnTranslateDataTable(System.Data.DataTable table) {
			// Pairs of model property name and the column name this picker reads; GetSelectedValue
			// in the properties below asks for the second names.
			string[,] vNames = { { "Code", "编码" }, { "Name", "名称" }, { "SpecificationStyle", "规格型号" }, { "ServiceProvider", "服务商" }, { "ServiceContactManName", "联络人员" }, { "ServiceContactManPhone", "联络电话" } };
			// Columns missing from the table are skipped. A column whose name is not in the list
			// keeps it, for example "ShopCode" stays "ShopCode".
			for (int i = 0; i < vNames.GetLength(0); i++)
				if (table.Columns.Contains(vNames[i, 0])) table.Columns[vNames[i, 0]].ColumnName = vNames[i, 1];
			// The same table instance is renamed in place and returned; no copy is made.
			return table;
		}

		#region 设计器属性


		/// <summary>得到名称(后端设计器专用).</summary>
		/// <remarks>7.0 开工</remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal string SelectedAssertName {
			// Reads the renamed "名称" column, so this returns a value only after
			// OnTranslateDataTable has renamed "Name".
			get { return GetSelectedValue("名称"); }
		}
		/// <summary>得到资产规格型号(后端设计器专用).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal string SelectedAssertSpecificationStyle {
			// Read from the column renamed from SpecificationStyle.
			get { return GetSelectedValue("规格型号"); }
		}
		/// <summary>得到资产服务商(后端设计器专用).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal string SelectedAssertServiceProvider {
			// Read from the column renamed from ServiceProvider; FormMaintenanceBill copies it
			// into its service editor.
			get { return GetSelectedValue("服务商"); }
		}
		/// <summary>得到资产服务商联络人员(后端设计器专用).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal string SelectedAssertServiceContactManName {
			// Read from the column renamed from ServiceContactManName.
			get { return GetSelectedValue("联络人员"); }
		}
		/// <summary>得到资产服务商联络电话(后端设计器专用).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal string SelectedAssertServiceContactManPhone {
			// Read from the column renamed from ServiceContactManPhone.
			get { return GetSelectedValue("联络电话"); }
		}


		#endregion

	}
}

namespace Wellario.EMS.ClientsControls.ASM {
	/// <summary>
	/// 资产领用单
	/// </summary>
    public sealed class FormCounterBill : FormBill, IFormBill {

		/// <summary>
		/// Component container registered in InitializeComponent.
		/// </summary>
		private IContainer components;
		private DXMemoEdit dxMemoEdit1;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private CmbEnumItems cmbEnumItems1;
		private LabelControl labelControl3;
		/// <summary>
		/// Equipment picker; SaveHead reads its SelectedCode and reloads the full record before
		/// saving.
		/// </summary>
		private SltAssert sltAssert1;
		private DXLabTip dxLabTip1;
		private DXLabTip dxLabTip2;
		private CmbUsers cmbUsers1;
		private DXTextEdit dxTextEdit1;
		private DXLabTip dxLabTip3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		/// <summary>
		/// Bill date editor; FillHead shows today for a new bill, and SaveHead falls back to today
		/// when the text will not parse.
		/// </summary>
		private DXTextEdit4Date dxTextEdit4Date1;
		private LabelControl labelControl7;
		/// <summary>
		/// The five reading editors A to E, kept in this order in the arrays used by OnFill and
		/// OnSaveVerifying.
		/// </summary>
		private DXTextEdit4Figure dxTextEdit4Figure1;
		private DXTextEdit4Figure dxTextEdit4Figure2;
		private DXTextEdit4Figure dxTextEdit4Figure3;
		private DXTextEdit4Figure dxTextEdit4Figure4;
		private DXTextEdit4Figure dxTextEdit4Figure5;
		private LabelControl labelControl8;
		private LabelControl labelControl9;
		private LabelControl labelControl10;
		private LabelControl labelControl11;

		#region 属性

		/// <summary>
		/// A direct cast, so binding this form to a bill of another type throws
		/// InvalidCastException on first use.
		/// </summary>
		private Wellario.EMS.Models.ASM.CounterBill CurCounterBill { get { return (Wellario.EMS.Models.ASM.CounterBill)CurBill; } }

		#endregion

		/// <summary>
		/// Layout only; the values arrive through OnFill.
		/// </summary>
		public FormCounterBill() {
			InitializeComponent();
		}

		/// <summary>
		/// 设计器支持所需的方法
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.labelControl5 = new LabelControl(); this.labelControl5.Text = "单号";
			this.dxTextEdit1 = new DXTextEdit(); this.dxTextEdit1.ReadOnly = true;
			this.labelControl6 = new LabelControl(); this.labelControl6.Text = "日期";
			this.dxTextEdit4Date1 = new DXTextEdit4Date();
			this.labelControl3 = new LabelControl(); this.labelControl3.Text = "设备";
			this.sltAssert1 = new SltAssert();
			this.dxLabTip1 = new DXLabTip(); this.dxLabTip1.TipText = "设备名称";
			this.dxLabTip2 = new DXLabTip(); this.dxLabTip2.TipText = "规格型号";
			this.dxLabTip3 = new DXLabTip(); this.dxLabTip3.TipText = "单号";
			this.labelControl2 = new LabelControl(); this.labelControl2.Text = "读数类型";
			this.cmbEnumItems1 = new CmbEnumItems(); this.cmbEnumItems1.EnumSpecCode = "ASM_CounterBill_Style";
			this.labelControl4 = new LabelControl(); this.labelControl4.Text = "经手人";
			this.cmbUsers1 = new CmbUsers();
			this.labelControl7 = new LabelControl(); this.labelControl7.Text = "读数Ａ";
			this.dxTextEdit4Figure1 = new DXTextEdit4Figure();
			this.labelControl8 = new LabelControl(); this.labelControl8.Text = "读数Ｂ";
			this.dxTextEdit4Figure2 = new DXTextEdit4Figure();
			this.labelControl9 = new LabelControl(); this.labelControl9.Text = "读数Ｃ";
			this.dxTextEdit4Figure3 = new DXTextEdit4Figure();
			this.labelControl10 = new LabelControl(); this.labelControl10.Text = "读数Ｄ";
			this.dxTextEdit4Figure4 = new DXTextEdit4Figure();
			this.labelControl11 = new LabelControl(); this.labelControl11.Text = "读数Ｅ";
			this.dxTextEdit4Figure5 = new DXTextEdit4Figure();
			this.labelControl1 = new LabelControl(); this.labelControl1.Text = "读数说明";
			this.dxMemoEdit1 = new DXMemoEdit();
			this.SuspendLayout();
			Panel vHead = new Panel();
			Helper4Present4ASM.Place(vHead, this.labelControl5, this.dxTextEdit1, this.labelControl6, this.dxTextEdit4Date1, this.labelControl3, this.sltAssert1, this.labelControl2, this.cmbEnumItems1, this.labelControl4, this.cmbUsers1,
				this.labelControl7, this.dxTextEdit4Figure1, this.labelControl8, this.dxTextEdit4Figure2, this.labelControl9, this.dxTextEdit4Figure3, this.labelControl10, this.dxTextEdit4Figure4, this.labelControl11, this.dxTextEdit4Figure5, this.labelControl1, this.dxMemoEdit1);
			Helper4Present4ASM.Stack(this, vHead);
			this.Name = "FormCounterBill";
			this.Text = "设备读数单";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Shows the shared header, then the reading style, the five readings and the description.
		/// </summary>
		void IFormBill.OnFill() {
			Wellario.EMS.Models.ASM.CounterBill b = CurCounterBill;
			// Fills the code, date, equipment and handler; the equipment is loaded by
			// b.AssertCode, so a bill without equipment shows an empty picker.
			Helper4Present4ASM.FillHead(b, b.AssertCode, dxTextEdit1, dxTextEdit4Date1, sltAssert1, cmbUsers1);
			cmbEnumItems1.SelectedEnumItemCode = b.StyleEnumItemCode;
			// The editors and values are parallel arrays, so index 0 pairs the A editor with
			// CounterA, and so on up to E.
			DXTextEdit4Figure[] vCounters = { dxTextEdit4Figure1, dxTextEdit4Figure2, dxTextEdit4Figure3, dxTextEdit4Figure4, dxTextEdit4Figure5 };
			decimal[] vValues = { b.CounterA, b.CounterB, b.CounterC, b.CounterD, b.CounterE };
			for (int i = 0; i < vCounters.Length; i++) vCounters[i].Text = vValues[i].ToString();
			// Description is copied unchanged; there is no length or format check in either
			// direction.
			dxMemoEdit1.Text = b.Description;
		}

		/// <summary>
		/// 须选设备，读数须为数字；通过后写回当前读数单
		/// </summary>
		bool IFormBill.OnSaveVerifying() {
			// Parses all readings into a temporary array first, so a bad reading stops the save
			// before SaveHead changes the header.
			Wellario.EMS.Models.ASM.CounterBill b = CurCounterBill;
			decimal[] vValues = new decimal[5];
			Wellario.EMS.Models.ASM.Assert vAssert;
			DXTextEdit4Figure[] vCounters = { dxTextEdit4Figure1, dxTextEdit4Figure2, dxTextEdit4Figure3, dxTextEdit4Figure4, dxTextEdit4Figure5 };
			// A blank box counts as 0. For example, "12.5", "", "3", "", "" parse to 12.5, 0, 3,
			// 0, 0. Negative readings are accepted here.
			for (int i = 0; i < vCounters.Length; i++)
				if (!decimal.TryParse(string.IsNullOrWhiteSpace(vCounters[i].Text) ? "0" : vCounters[i].Text, out vValues[i])) { MessageBox.Show(this, "读数须为数字", Text); return false; }
			// Returns "select equipment" or "equipment not found" before writing anything, and
			// otherwise writes the date, handler and shop onto the bill.
			string vError = Helper4Present4ASM.SaveHead(b, sltAssert1, dxTextEdit4Date1, cmbUsers1, out vAssert);
			if (vError != null) { MessageBox.Show(this, vError, Text); return false; }
			// Stores the code together with the name and spec as they are at save time, so the
			// bill keeps them even if the equipment record changes later.
			b.AssertCode = vAssert.Code; b.Acc4AssertName = vAssert.Name; b.Acc4AssertSpecification = vAssert.SpecificationStyle;
			b.StyleEnumItemCode = cmbEnumItems1.SelectedEnumItemCode ?? "";
			// Index order matches the vCounters array: 0 is A through 4 is E.
			b.CounterA = vValues[0]; b.CounterB = vValues[1]; b.CounterC = vValues[2]; b.CounterD = vValues[3]; b.CounterE = vValues[4];
			b.Description = dxMemoEdit1.Text;
			return true;
		}






		#region IFormBill Members

		/// <summary>
		/// No extra check is made when checking (approving) this bill.
		/// </summary>
		bool IFormBill.OnCheckVerifying() {
			return true;
		}

		/// <summary>
		/// No extra check is made when reversing the check.
		/// </summary>
		bool IFormBill.OnAntiCheckVerifying() {
			return true;
		}

        void IFormBill.OnPrint(GridppReport report) {
        }

        #endregion

    }
}

namespace Wellario.EMS.ClientsControls.ASM {
	/// <summary>
	/// 表单帮助类
	/// </summary>
	/// <remarks>6.1</remarks>
	public class Helper4Present4ASM {

		/// <summary>
		/// 把“标签、编辑框”成对地按行放进容器（容器随行数定高）
		/// </summary>
		internal static void Place(Control host, params Control[] labelEditPairs) {
			// Walks the array in label and editor pairs; with an odd count the last control is
			// never placed.
			for (int i = 0; i + 1 < labelEditPairs.Length; i += 2) {
				// Rows start 28 pixels down and are 28 apart; pair i/2 = 0 gets top 28 and pair 1
				// gets top 56.
				int vTop = 28 + i / 2 * 28;
				// The label sits 3 pixels lower than its editor so the text lines up with the
				// editor's text.
				labelEditPairs[i].Location = new Point(10, vTop + 3);
				labelEditPairs[i].AutoSize = true;
				labelEditPairs[i + 1].Location = new Point(90, vTop);
				// Memo editors get 400 by 50 pixels and every other editor 260 by 22. A memo is
				// taller than one row, so it should be the last pair or it will overlap the row
				// below.
				labelEditPairs[i + 1].Size = new Size(labelEditPairs[i + 1] is DXMemoEdit ? 400 : 260, labelEditPairs[i + 1] is DXMemoEdit ? 50 : 22);
				host.Controls.Add(labelEditPairs[i]);
				host.Controls.Add(labelEditPairs[i + 1]);
			}
			// Height is 40 plus 28 per pair, plus one more row if a memo is present. For example,
			// FormAssert's first group has 6 pairs and a memo, giving 40 + 168 + 28 = 236.
			host.Height = 40 + labelEditPairs.Length / 2 * 28 + (Array.Exists(labelEditPairs, c => c is DXMemoEdit) ? 28 : 0);
		}

		/// <summary>
		/// 把各块自上而下停靠在窗体的可滚动面板里，面板放在窗体的功能区之下
		/// </summary>
		internal static void Stack(Control form, params Control[] blocks) {
			// New panel that fills the space left by the form's other docked controls and scrolls
			// when the blocks are taller than it.
			Panel vPanel = new Panel();
			vPanel.Dock = DockStyle.Fill;
			vPanel.AutoScroll = true;
			// WinForms docks the last-added control first, so adding in reverse puts blocks[0] at
			// the top and the rest below it in array order.
			for (int i = blocks.Length - 1; i >= 0; i--) {
				blocks[i].Dock = DockStyle.Top;
				vPanel.Controls.Add(blocks[i]);
			}
			// The panel is added to the form given; the blocks become children of the panel, not
			// of the form.
			form.Controls.Add(vPanel);
			// Moving the panel to the front makes it dock last, so it fills only what remains
			// after the form's other docked controls.
			vPanel.BringToFront();
		}

		/// <summary>
		/// 设备资料的检查：编号、名称必填；价格、残值为非负数，折旧月数为非负整数
		/// </summary>
		internal static string CheckAssert(string code, string name, string price, string salvage, string months, out decimal vPrice, out decimal vSalvage, out int vMonths) {
			// The out values start at 0 so that each one holds a value even when an earlier check
			// returns an error.
			vSalvage = 0m; vMonths = 0;
			// The price is checked before the required fields, so a bad price is reported even
			// when the code is also empty. A blank price counts as 0.
			if (!decimal.TryParse(string.IsNullOrWhiteSpace(price) ? "0" : price, out vPrice) || vPrice < 0) return "购置价格须为不小于零的数字";
			// Whitespace-only counts as missing for both the code and the name.
			if (string.IsNullOrWhiteSpace(code) || string.IsNullOrWhiteSpace(name)) return "请输入设备编号和设备名称";
			if (!decimal.TryParse(string.IsNullOrWhiteSpace(salvage) ? "0" : salvage, out vSalvage) || vSalvage < 0) return "预计残值须为不小于零的数字";
			// Salvage may equal the price: price 100 and salvage 100 pass, but salvage 100.01
			// fails.
			if (vSalvage > vPrice) return "预计残值不能大于购置价格";
			// Months must be a non-negative int; "12.5" fails to parse and is reported, while a
			// blank box gives 0.
			if (!int.TryParse(string.IsNullOrWhiteSpace(months) ? "0" : months, out vMonths) || vMonths < 0) return "折旧月数须为不小于零的整数";
			// Null means everything passed and the three out values are ready to store.
			return null;
		}

		/// <summary>
		/// 单据表头的显示：单号、日期（新单据为今天）、设备（按编号加载后放入选择器）、经手人
		/// </summary>
		internal static void FillHead(Bill bill, string assertCode, DXTextEdit code, DXTextEdit4Date date, SltAssert assert, CmbUsers user) {
			// A new bill shows an empty code box, because its code is assigned only when it is
			// saved.
			code.Text = bill.IsNew ? "" : bill.Code;
			// A bill with no date yet shows today, and the text is then set from that same value.
			date.Value = bill.BusiDate == DateTime.MinValue ? DateTime.Today : bill.BusiDate;
			date.Text = date.Value.ToString("yyyy-MM-dd");
			// LoadAssert returns null for an empty or unknown code, and that null is what is
			// pushed into the picker.
			assert.PushInfo(LoadAssert(assertCode), false);
			// Sets the handler directly from the bill's code.
			user.EditValue = bill.ChargeUserCode;
		}

		/// <summary>
		/// 列表（明细、模型）转成以属性名为列的数据表
		/// </summary>
		internal static System.Data.DataTable ToTable(System.Collections.IList items, string[] columns) {
			// Every column is added by name only; the caller's columns array sets both which
			// columns appear and their order.
			System.Data.DataTable vTable = new System.Data.DataTable();
			foreach (string vColumn in columns) vTable.Columns.Add(vColumn);
			foreach (object vItem in items) {
				System.Data.DataRow vRow = vTable.NewRow();
				// Reads each named property by reflection, so every name in columns must be a
				// public property on every item.
				foreach (string vColumn in columns) vRow[vColumn] = vItem.GetType().GetProperty(vColumn).GetValue(vItem, null);
				vTable.Rows.Add(vRow);
			}
			return vTable;
		}

		/// <summary>
		/// 按编号加载设备，没有时为null
		/// </summary>
		internal static Wellario.EMS.Models.ASM.Assert LoadAssert(string assertCode) {
			// An empty code is treated as "no equipment" without a remote call.
			if (string.IsNullOrEmpty(assertCode)) return null;
			// Loads by the code string; BenchAsserts.Modify_Click loads the same type by a Guid
			// instead.
			Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnLoad(typeof(Wellario.EMS.Models.ASM.Assert).FullName, assertCode);
			// A failed call and a result that is not an Assert both become null, so callers cannot
			// tell a missing record from a call failure.
			return vResult.Succeed ? vResult.Data as Wellario.EMS.Models.ASM.Assert : null;
		}

		/// <summary>
		/// 单据表头的保存：须选设备；写回日期、经手人、门店。返回错误提示或null
		/// </summary>
		internal static string SaveHead(Bill bill, SltAssert assert, DXTextEdit4Date date, CmbUsers user, out Wellario.EMS.Models.ASM.Assert vAssert) {
			// The load happens before the empty check, but LoadAssert already returns null for an
			// empty code without calling the server.
			vAssert = LoadAssert(assert.SelectedCode);
			// An empty selection is reported as "select equipment" rather than "not found".
			if (string.IsNullOrEmpty(assert.SelectedCode)) return "请选择设备";
			// Returns before any bill field is written, so a failed save leaves the header
			// unchanged.
			if (vAssert == null) return "设备不存在: " + assert.SelectedCode;
			DateTime vDate;
			// An unparseable date is saved as today.
			bill.BusiDate = DateTime.TryParse(date.Text, out vDate) ? vDate : DateTime.Today;
			// The chosen handler overrides any previous one; with none chosen the bill keeps its
			// old handler.
			if (!string.IsNullOrEmpty(user.UserCode)) { bill.ChargeUserCode = user.UserCode; bill.Acc4ChargeUserName = user.UserName; }
			// With a logged-in user, the bill always takes the user's shop, even when it is being
			// edited.
			if (Majordomo.CurSession != null && Majordomo.CurSession.User != null) {
				bill.ShopCode = Majordomo.CurSession.User.ShopCode;
				// Only when no handler is set at all does the logged-in user become the handler.
				if (string.IsNullOrEmpty(bill.ChargeUserCode)) { bill.ChargeUserCode = Majordomo.CurSession.User.Code; bill.Acc4ChargeUserName = Majordomo.CurSession.User.Name; }
			}
			return null;
		}
	}
}

namespace Wellario.EMS.ClientsControls.ASM {
	/// <summary>
	/// 资产台账
	/// </summary>
	/// <remarks>
	/// <para>date 6.1</para>
	/// </remarks>
    public sealed partial class BenchAsserts : BenchQuery, IBenchQuery, IBench {

        /// <summary>
        /// Component container passed to the context menu.
        /// </summary>
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private DXTextEdit dxTextEdit1;
        private DXTextEdit dxTextEdit2;
        private DXTextEdit4Code dxTextEdit4Code1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        /// <summary>
        /// Result grid keyed by "Id"; double-clicking a row (OnUserStrike) opens that record
        /// through Modify_Click.
        /// </summary>
        private DXDgvViewer dgvViewer;
        private CmbEnumItems cmbEnumItems1;
        /// <summary>
        /// Predefined configuration list; changing its selection re-runs the query like the other
        /// conditions.
        /// </summary>
        private RadPreDefineCfgs radPreDefineCfgs1;
        private CmbEnumItems cmbEnumItems2;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// Category check list bound to "AssertCatalogs"; its checked sub codes become the
        /// ParentCatalogCode IN filter.
        /// </summary>
        private CkbBilayers ckbBilayers1;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private CmbEnumItems cmbEnumItems3;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private NavBarGroupControlContainer navBarGroupControlContainer4;
        private NavBarGroup navBarGroup2;
        private NavBarGroup navBarGroup3;
        private NavBarGroup navBarGroup4;
        private ButQueryClear butQueryClear1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem8;
        private NavBarGroupControlContainer navBarGroupControlContainer5;
        private NavBarGroup navBarGroup5;
        /// <summary>
        /// Shop check list whose selected codes become the ShopCode IN filter; clearing resets it
        /// to its default selection rather than to none.
        /// </summary>
        private CkbShops ckbShops1;
        private ToolStripMenuItem toolStripMenuItem9;

        /// <summary>
        /// Builds the condition panel on the left and the grid on the right; nothing is loaded
        /// until the bench is shown.
        /// </summary>
        public BenchAsserts() {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripMenuItem7 = new ToolStripMenuItem("新建设备(&N)", null, new EventHandler(this.New_Click));
            this.toolStripMenuItem1 = new ToolStripMenuItem("查看设备(&V)", null, new EventHandler(this.Modify_Click));
            this.toolStripMenuItem2 = new ToolStripMenuItem("查询(&Q)", null, new EventHandler(this.Query_Click));
            this.toolStripMenuItem3 = new ToolStripMenuItem("清除条件(&C)", null, new EventHandler(this.QueryClear_Click));
            this.toolStripMenuItem8 = new ToolStripMenuItem("刷新(&R)", null, new EventHandler(this.Refresh_Click));
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.labelControl5 = new LabelControl(); this.labelControl5.Text = "设备编号";
            this.dxTextEdit4Code1 = new DXTextEdit4Code();
            this.labelControl6 = new LabelControl(); this.labelControl6.Text = "设备名称";
            this.dxTextEdit1 = new DXTextEdit();
            this.labelControl4 = new LabelControl(); this.labelControl4.Text = "规格型号";
            this.dxTextEdit2 = new DXTextEdit();
            this.labelControl1 = new LabelControl(); this.labelControl1.Text = "使用方向";
            this.cmbEnumItems1 = new CmbEnumItems(); this.cmbEnumItems1.EnumSpecCode = "ASM_Assert_Using";
            this.labelControl2 = new LabelControl(); this.labelControl2.Text = "使用状态";
            this.cmbEnumItems2 = new CmbEnumItems(); this.cmbEnumItems2.EnumSpecCode = "ASM_Assert_Status";
            this.labelControl3 = new LabelControl(); this.labelControl3.Text = "购置方式";
            this.cmbEnumItems3 = new CmbEnumItems(); this.cmbEnumItems3.EnumSpecCode = "ASM_Assert_PurchaseMode";
            this.butQueryClear1 = new ButQueryClear();
            this.ckbBilayers1 = new CkbBilayers();
            this.ckbShops1 = new CkbShops();
            this.radPreDefineCfgs1 = new RadPreDefineCfgs();
            this.dgvViewer = new DXDgvViewer();
            this.splitContainerControl1 = new SplitContainerControl();
            this.navBarControl1 = new NavBarControl();
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer4 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer5 = new NavBarGroupControlContainer();
            this.navBarGroup1 = new NavBarGroup("查询条件");
            this.navBarGroup2 = new NavBarGroup("设备属性");
            this.navBarGroup3 = new NavBarGroup("设备分类");
            this.navBarGroup4 = new NavBarGroup("连锁门店");
            this.navBarGroup5 = new NavBarGroup("预定义");
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem7, this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem8 });
            // 
            // 查询条件
            // 
            Helper4Present4ASM.Place(this.navBarGroupControlContainer1, this.labelControl5, this.dxTextEdit4Code1, this.labelControl6, this.dxTextEdit1, this.labelControl4, this.dxTextEdit2);
            this.butQueryClear1.Location = new Point(90, 110);
            this.butQueryClear1.OnButtonQueryClicked += new EventHandler<EventArgs>(this.Query_Click);
            this.butQueryClear1.OnButtonClearClicked += new EventHandler<EventArgs>(this.QueryClear_Click);
            this.navBarGroupControlContainer1.Controls.Add(this.butQueryClear1);
            Helper4Present4ASM.Place(this.navBarGroupControlContainer2, this.labelControl1, this.cmbEnumItems1, this.labelControl2, this.cmbEnumItems2, this.labelControl3, this.cmbEnumItems3);
            this.cmbEnumItems1.SelectedIndexChanged += new EventHandler(this.Condition_Changed);
            this.cmbEnumItems2.SelectedIndexChanged += new EventHandler(this.Condition_Changed);
            this.cmbEnumItems3.SelectedIndexChanged += new EventHandler(this.Condition_Changed);
            this.ckbBilayers1.Dock = DockStyle.Fill;
            this.ckbBilayers1.BilayerSpecCode = "AssertCatalogs";
            this.ckbBilayers1.OnSelectedChanged += new EventHandler<EventArgs>(this.Condition_Changed);
            this.navBarGroupControlContainer3.Controls.Add(this.ckbBilayers1);
            this.ckbShops1.Dock = DockStyle.Fill;
            this.ckbShops1.ItemCheck += new ItemCheckEventHandler(this.Condition_Changed);
            this.navBarGroupControlContainer4.Controls.Add(this.ckbShops1);
            this.radPreDefineCfgs1.Dock = DockStyle.Fill;
            this.radPreDefineCfgs1.OnSelectedItemChanged += new EventHandler(this.Condition_Changed);
            this.navBarGroupControlContainer5.Controls.Add(this.radPreDefineCfgs1);
            NavBarGroupControlContainer[] vContainers = { this.navBarGroupControlContainer1, this.navBarGroupControlContainer2, this.navBarGroupControlContainer3, this.navBarGroupControlContainer4, this.navBarGroupControlContainer5 };
            NavBarGroup[] vGroups = { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3, this.navBarGroup4, this.navBarGroup5 };
            for (int i = 0; i < vGroups.Length; i++) {
                vGroups[i].GroupStyle = NavBarGroupStyle.ControlContainer;
                vGroups[i].ControlContainer = vContainers[i];
                vGroups[i].GroupClientHeight = i < 2 ? 150 : 120;
                vGroups[i].Expanded = i < 2;
            }
            this.navBarControl1.Dock = DockStyle.Fill;
            this.navBarControl1.Controls.AddRange(vContainers);
            this.navBarControl1.Groups.AddRange(vGroups);
            // 
            // dgvViewer
            // 
            this.dgvViewer.Dock = DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "Id";
            this.dgvViewer.OnUserStrike += new EventHandler<EventArgs>(this.Viewer_DoubleClick);
            this.dgvViewer.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.SplitterPosition = 380;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.dgvViewer);
            // 
            // BenchAsserts
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchAsserts";
            this.Title = "资产台账";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 打开所选的设备（由编号加载）
        /// </summary>
        private void Modify_Click(object sender, EventArgs e) {
            // Does nothing when no row is selected.
            if (string.IsNullOrEmpty(dgvViewer.SelectedKeyValue)) return;
            // The key column "Id" is parsed as a Guid, so a key that is not Guid text throws
            // FormatException here.
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnLoad(typeof(Wellario.EMS.Models.ASM.Assert).FullName, new Guid(dgvViewer.SelectedKeyValue));
            // On success the record opens in the detail form; on failure the server's explanation
            // is shown and nothing opens.
            if (vResult.Succeed) FormInfo.Present((Wellario.EMS.Models.ASM.Assert)vResult.Data);
            else NotifyMessage(vResult.ErrorExplanation);
        }

        /// <summary>
        /// 显示后先清除条件（使用方向、使用状态、购置方式不选），再查询全部设备
        /// </summary>
        public override void OnPrepareDataAfterShown() {
            // Clearing comes first so the first query runs with no filters and lists all
            // equipment.
            ClearCondition();
            Query();
        }

        public override void OnClearCondition() {
            // Empty text boxes add no LIKE filters in OnQuery.
            dxTextEdit4Code1.Text = dxTextEdit1.Text = dxTextEdit2.Text = "";
            // Index -1 leaves no enum item selected, so OnQuery skips those three filters.
            cmbEnumItems1.SelectedIndex = cmbEnumItems2.SelectedIndex = cmbEnumItems3.SelectedIndex = -1;
            // Null leaves no category checked; shops go back to their default selection, which
            // still filters by shop if it is non-empty.
            ckbBilayers1.CheckedBilayerSubCodes = null; ckbShops1.SelectDefault();
        }

        /// <summary>
        /// 按编号、名称、规格（包含）及使用方向、使用状态、购置方式、设备分类、连锁门店查询设备
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery() {
            // Keys carry the column name plus an operator suffix such as " LIKE" or " IN"; a plain
            // key is passed with no operator.
            System.Collections.Generic.Dictionary<string, object> vInputs = new System.Collections.Generic.Dictionary<string, object>();
            string[] vColumns = { "Code", "Name", "SpecificationStyle" };
            DXTextEdit[] vTexts = { dxTextEdit4Code1, dxTextEdit1, dxTextEdit2 };
            for (int i = 0; i < vColumns.Length; i++)
                if (vTexts[i].Text.Trim().Length > 0) vInputs[vColumns[i] + " LIKE"] = "%" + vTexts[i].Text.Trim() + "%";
            string[] vEnums = { "UsingEnumItemCode", "StatusEnumItemCode", "PurchaseModeEnumItemCode" };
            CmbEnumItems[] vCmbs = { cmbEnumItems1, cmbEnumItems2, cmbEnumItems3 };
            for (int i = 0; i < vEnums.Length; i++)
                if (!string.IsNullOrEmpty(vCmbs[i].SelectedEnumItemCode)) vInputs[vEnums[i]] = vCmbs[i].SelectedEnumItemCode;
            // The checked categories are sent as one string under "ParentCatalogCode IN"; nothing
            // is added when none are checked.
            if (ckbBilayers1.CheckedBilayerSubCodeString.Length > 0) vInputs["ParentCatalogCode IN"] = ckbBilayers1.CheckedBilayerSubCodeString;
            // The same applies to the selected shop codes.
            if (!string.IsNullOrEmpty(ckbShops1.SelectedShopCodes)) vInputs["ShopCode IN"] = ckbShops1.SelectedShopCodes;
            // Runs the default view for Assert with the collected filters, sorted by code.
            return Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.ASM.Assert).FullName, "", vInputs, "Code");
        }

        /// <summary>
        /// Opens the detail form on a fresh, unsaved Assert, so its code box is editable.
        /// </summary>
        private void New_Click(object sender, EventArgs e) {
			FormInfo.Present(new Wellario.EMS.Models.ASM.Assert());
		}

		/// <summary>
		/// Shares Modify_Click's path; its sender and args are not used.
		/// </summary>
		private void Viewer_DoubleClick(object sender, EventArgs e) {
			Modify_Click(null, null);
		}

		/// <summary>
		/// Runs the query with the current conditions.
		/// </summary>
		private void Query_Click(object sender, EventArgs e) {
			Query();
		}

		/// <summary>
		/// Clears the conditions and then hands off to QueryAutoImmediately.
		/// </summary>
		private void QueryClear_Click(object sender, EventArgs e) {
			ClearCondition();
			QueryAutoImmediately();
		}

		/// <summary>
		/// Re-runs the query with the current conditions unchanged.
		/// </summary>
		private void Refresh_Click(object sender, EventArgs e) {
            Query();
        }

        /// <summary>
        /// Shared handler for the combos, category list, shop list and predefined list, so any
        /// change in them re-runs the query through QueryAutoImmediately.
        /// </summary>
        private void Condition_Changed(object sender, EventArgs e) {
            QueryAutoImmediately();
        }



    }
}

namespace Wellario.EMS.ClientsControls.ASM {

	/// <summary>
	/// 资产编号单
	/// </summary>
	/// <remarks>
	/// <para>5.9 2017-12-28.</para>
	/// </remarks>
    public sealed class FormNumberBill : FormBill, IFormBill {

		/// <summary>
		/// Component container registered in InitializeComponent.
		/// </summary>
		private IContainer components;
		private DXTextEdit dxTextEdit1;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private CmbEnumItems cmbEnumItems1;
		private LabelControl labelControl3;
		private SltAssert sltAssert1;
		private DXLabTip dxLabTip1;
		private DXLabTip dxLabTip2;
		private CmbUsers cmbUsers1;
		/// <summary>
		/// Bill code box, read-only; FillHead leaves it empty for a new bill.
		/// </summary>
		private DXTextEdit dxTextEdit2;
		/// <summary>
		/// Tip label that shows the bill amount, or the first detail error while editing.
		/// </summary>
		private DXLabTip dxLabTip3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private DXTextEdit4Date dxTextEdit4Date1;
		/// <summary>
		/// Detail grid; its columns come from mDetailColumns, and each cell change is read back
		/// into the bill.
		/// </summary>
		private DXDgvEditor dgvEditor;

		#region 属性

		/// <summary>
		/// A direct cast, so binding to another bill type throws InvalidCastException.
		/// </summary>
		private Wellario.EMS.Models.ASM.NumberBill CurNumberBill { get { return (Wellario.EMS.Models.ASM.NumberBill)CurBill; } }

		#endregion

		/// <summary>
		/// 明细表的列：明细属性名（前两列取自计数规格，其余由抄表人填写）
		/// </summary>
		private static readonly string[] mDetailColumns = { "NumberSpecCode", "Acc4NumberSpecName", "NumberCost", "LastRealBalance", "CurRealBalance", "ProductNumber", "ProductWasteNumber", "PunishWasteNumber", "BusinessFreeNumber", "Remark" };

		/// <summary>
		/// Layout only. In InitializeComponent, the header panel is docked at the top before the
		/// grid fills the rest.
		/// </summary>
		public FormNumberBill() {
			InitializeComponent();
		}

		/// <summary>
		/// 设计器支持所需的方法
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.labelControl5 = new LabelControl(); this.labelControl5.Text = "单号";
			this.dxTextEdit2 = new DXTextEdit(); this.dxTextEdit2.ReadOnly = true;
			this.labelControl6 = new LabelControl(); this.labelControl6.Text = "日期";
			this.dxTextEdit4Date1 = new DXTextEdit4Date();
			this.labelControl3 = new LabelControl(); this.labelControl3.Text = "设备";
			this.sltAssert1 = new SltAssert();
			this.sltAssert1.OnSelectedChanged += new EventHandler(this.sltAssert1_OnSelectedChanged);
			this.dxLabTip1 = new DXLabTip(); this.dxLabTip1.TipText = "设备名称";
			this.dxLabTip2 = new DXLabTip(); this.dxLabTip2.TipText = "规格型号";
			this.dxLabTip3 = new DXLabTip(); this.dxLabTip3.TipText = "单号";
			this.labelControl2 = new LabelControl(); this.labelControl2.Text = "抄表类型";
			this.cmbEnumItems1 = new CmbEnumItems(); this.cmbEnumItems1.EnumSpecCode = "ASM_NumberBill_Style";
			this.labelControl4 = new LabelControl(); this.labelControl4.Text = "经手人";
			this.cmbUsers1 = new CmbUsers();
			this.labelControl1 = new LabelControl(); this.labelControl1.Text = "说明备注";
			this.dxTextEdit1 = new DXTextEdit();
			this.dgvEditor = new DXDgvEditor();
			this.dgvEditor.Dock = DockStyle.Fill;
			this.dgvEditor.OnCellValueChanged += new EventHandler<DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs>(this.dgvEditor_OnCellValueChanged);
			this.SuspendLayout();
			Panel vHead = new Panel();
			Helper4Present4ASM.Place(vHead, this.labelControl5, this.dxTextEdit2, this.labelControl6, this.dxTextEdit4Date1, this.labelControl3, this.sltAssert1, this.labelControl2, this.cmbEnumItems1, this.labelControl4, this.cmbUsers1, this.labelControl1, this.dxTextEdit1);
			vHead.Dock = DockStyle.Top;
			this.Controls.Add(vHead);
			this.Controls.Add(this.dgvEditor);
			vHead.BringToFront();
			this.dgvEditor.BringToFront();
			this.Name = "FormNumberBill";
			this.Text = "设备抄表单";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 选定设备时按它的计数规格列出明细，上轮抄表数字取自设备计数状态
		/// </summary>
		private void sltAssert1_OnSelectedChanged(object sender, EventArgs e) {
			// Skips the rebuild while the form itself is filling the controls, so loading a saved
			// bill keeps its stored details.
			if (IsSystemFilling) return;
			System.Collections.ArrayList vDetails = new System.Collections.ArrayList();
			// A cleared picker sends an empty code, which is expected to match no specs and to
			// leave an empty grid.
			System.Collections.Generic.Dictionary<string, object> vInputs = new System.Collections.Generic.Dictionary<string, object> { { "AssertCode", sltAssert1.SelectedCode ?? "" } };
			// Lists the counting specs of the chosen equipment, sorted by spec code.
			Dalsalia.Common.Interoperation.Result vSpecs = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.ASM.AssertNumberSpec).FullName, "", vInputs, "Code");
			// Lists its current count status, one row per spec code.
			Dalsalia.Common.Interoperation.Result vStatus = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.ASM.AssertNumberStatus).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "AssertCode", sltAssert1.SelectedCode ?? "" } }, "AssertNumberSpecCode");
			// If the spec call fails, the grid is replaced by an empty table with the standard
			// columns.
			if (vSpecs.Succeed)
				foreach (System.Data.DataRow vRow in vSpecs.DataAsDataTable.Rows) {
					// Only the spec code, name and cost are filled in; the other counts start at
					// their defaults for the user to enter.
					Wellario.EMS.Models.ASM.NumberBillDetail vDetail = new Wellario.EMS.Models.ASM.NumberBillDetail();
					// Reads the spec view's "Code", "NumberName" and "Cost" columns;
					// Convert.ToDecimal throws if Cost is DBNull.
					vDetail.NumberSpecCode = vRow["Code"].ToString(); vDetail.Acc4NumberSpecName = vRow["NumberName"].ToString(); vDetail.NumberCost = Convert.ToDecimal(vRow["Cost"]);
					// Without status rows the last balance stays at its default; single quotes in
					// the code are doubled so the filter expression stays valid.
					if (vStatus.Succeed)
						foreach (System.Data.DataRow vLast in vStatus.DataAsDataTable.Select("AssertNumberSpecCode = '" + vDetail.NumberSpecCode.Replace("'", "''") + "'"))
							vDetail.LastRealBalance = Convert.ToDecimal(vLast["Number4Real"]);
					// Details keep the spec view's order, which is by spec code.
					vDetails.Add(vDetail);
				}
			// Replaces the grid source, dropping anything typed for the previously chosen
			// equipment.
			dgvEditor.DataSourceAsDataTable = Helper4Present4ASM.ToTable(vDetails, mDetailColumns);
		}

		/// <summary>
		/// Reads the grid back on every edit, so the amount tip tracks the figures as they are
		/// typed.
		/// </summary>
		private void dgvEditor_OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
			// Returns the first bad number, or null once the details and the amount are updated.
			string vError = ReadDetails();
			// Shows either the error or the recomputed amount with two decimals, such as
			// "1250.00".
			dxLabTip3.TipText = vError ?? CurNumberBill.Amount.ToString("0.00");
		}

		/// <summary>
		/// 把明细表读回单据（旧明细转入待删）并重算金额；数字有误时返回提示
		/// </summary>
		internal string ReadDetails() {
			// Builds a whole new detail list from the grid instead of updating the old detail
			// objects.
			Wellario.EMS.Models.ASM.NumberBill b = CurNumberBill;
			System.Collections.ArrayList vDetails = new System.Collections.ArrayList();
			// With no source yet, the result is an empty detail list.
			System.Data.DataTable vTable = dgvEditor.DataSourceAsDataTable;
			if (vTable != null)
				foreach (System.Data.DataRow vRow in vTable.Rows) {
					// Rows deleted in the grid are skipped and so leave the bill.
					if (vRow.RowState == System.Data.DataRowState.Deleted) continue;
					Wellario.EMS.Models.ASM.NumberBillDetail vDetail = new Wellario.EMS.Models.ASM.NumberBillDetail();
					// Each grid column is written to the detail property of the same name: strings
					// as trimmed text, everything else parsed as decimal.
					foreach (string vColumn in mDetailColumns) {
						System.Reflection.PropertyInfo vProperty = vDetail.GetType().GetProperty(vColumn);
						// DBNull and null become "", which the numeric branch then treats as 0.
						string vText = Convert.ToString(vRow[vColumn]).Trim();
						decimal vValue;
						// A string property takes the text as is; any other type must be decimal,
						// because only a decimal is parsed and assigned.
						if (vProperty.PropertyType == typeof(string)) vProperty.SetValue(vDetail, vText, null);
						else if (decimal.TryParse(vText.Length == 0 ? "0" : vText, out vValue)) vProperty.SetValue(vDetail, vValue, null);
						else return "明细的数字有误: " + vText;
					}
					// Ties each detail to the bill by the bill code; for a new bill this is
					// whatever code it has at this point.
					vDetail.ParentBillCode = b.Code;
					vDetails.Add(vDetail);
				}
			// Every current detail is queued for deletion once, since duplicates are skipped; the
			// fresh list replaces them all.
			foreach (object vOld in b.Details) if (!b.Details2Delete.Contains(vOld)) b.Details2Delete.Add(vOld);
			// The new list is assigned only after every row has parsed, so an error leaves
			// b.Details as it was.
			b.Details = vDetails;
			// Recomputes the bill totals from the new details; the amount shown in the tip comes
			// from here.
			b.OnCompute();
			// Null tells callers that reading succeeded.
			return null;
		}

		/// <summary>
		/// Fills the header, then loads the saved details into the grid without calling the server.
		/// </summary>
		void IFormBill.OnFill() {
			Wellario.EMS.Models.ASM.NumberBill b = CurNumberBill;
			// If the picker raises its selection event during this fill, the handler returns early
			// on the IsSystemFilling guard.
			Helper4Present4ASM.FillHead(b, b.AssertCode, dxTextEdit2, dxTextEdit4Date1, sltAssert1, cmbUsers1);
			cmbEnumItems1.SelectedEnumItemCode = b.StyleEnumItemCode;
			dxTextEdit1.Text = b.Remark;
			// Converts the saved details into the same column layout the grid uses while editing.
			dgvEditor.DataSourceAsDataTable = Helper4Present4ASM.ToTable(b.Details, mDetailColumns);
			// Shows the stored amount; it changes only after the next cell edit or save.
			dxLabTip3.TipText = b.Amount.ToString("0.00");
		}

		/// <summary>
		/// 须选设备，明细数字有效；通过后写回表头与明细，金额由明细计算
		/// </summary>
		bool IFormBill.OnSaveVerifying() {
			// Header and details are validated in one chain, and the first error stops the save.
			Wellario.EMS.Models.ASM.NumberBill b = CurNumberBill;
			Wellario.EMS.Models.ASM.Assert vAssert;
			// ReadDetails runs only when SaveHead returns null, so by then the date, handler and
			// shop are already on the bill even if a detail is bad.
			string vError = Helper4Present4ASM.SaveHead(b, sltAssert1, dxTextEdit4Date1, cmbUsers1, out vAssert) ?? ReadDetails();
			if (vError != null) { MessageBox.Show(this, vError, Text); return false; }
			// Stores the code with the name and spec as they are at save time.
			b.AssertCode = vAssert.Code; b.Acc4AssertName = vAssert.Name; b.Acc4AssertSpecification = vAssert.SpecificationStyle;
			b.StyleEnumItemCode = cmbEnumItems1.SelectedEnumItemCode ?? "";
			b.Remark = dxTextEdit1.Text;
			return true;
		}


		#region IFormBill Members

		/// <summary>
		/// No extra check is made when checking (approving) this bill.
		/// </summary>
		bool IFormBill.OnCheckVerifying() {
			return true;
		}

		/// <summary>
		/// No extra check is made when reversing the check.
		/// </summary>
		bool IFormBill.OnAntiCheckVerifying() {
			return true;
		}

        void IFormBill.OnPrint(GridppReport report) {

        }

        #endregion

    }
}

namespace Wellario.EMS.ClientsControls.ASM {
	/// <summary>
	/// 资产保养单
	/// </summary>
    public sealed class FormMaintenanceBill : FormBill, IFormBill {

		/// <summary>
		/// Component container registered in InitializeComponent.
		/// </summary>
		private IContainer components;
		private DXTextEdit dxTextEdit1;
		private DXMemoEdit dxMemoEdit1;
		private LabelControl labelControl1;
		private DXTextEdit dxTextEdit2;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private DXTextEdit dxTextEdit3;
		private DXTextEdit4Figure dxTextEdit4Figure1;
		private LabelControl labelControl6;
		private CmbEnumItems cmbEnumItems1;
		private LabelControl labelControl7;
		/// <summary>
		/// Equipment picker; choosing a piece of equipment copies its service contact into the
		/// editors below.
		/// </summary>
		private SltAssert sltAssert1;
		private DXLabTip dxLabTip1;
		private DXLabTip dxLabTip2;
		private CmbUsers cmbUsers1;
		private DXTextEdit dxTextEdit4;
		private DXLabTip dxLabTip3;
		private LabelControl labelControl8;
		private LabelControl labelControl9;
		private LabelControl labelControl10;
		private DXTextEdit4Date dxTextEdit4Date1;

		#region 属性

		/// <summary>
		/// The setter replaces the bound bill through the base CurBill.
		/// </summary>
		private Wellario.EMS.Models.ASM.MaintenanceBill CurMaintenanceBill { get { return (Wellario.EMS.Models.ASM.MaintenanceBill)CurBill; } set { CurBill = value; } }

		#endregion

		/// <summary>
		/// Layout only; the values arrive through OnFill.
		/// </summary>
		public FormMaintenanceBill() {
			InitializeComponent();
		}

		/// <summary>
		/// 设计器支持所需的方法
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.labelControl8 = new LabelControl(); this.labelControl8.Text = "单号";
			this.dxTextEdit4 = new DXTextEdit(); this.dxTextEdit4.ReadOnly = true;
			this.labelControl9 = new LabelControl(); this.labelControl9.Text = "日期";
			this.dxTextEdit4Date1 = new DXTextEdit4Date();
			this.labelControl7 = new LabelControl(); this.labelControl7.Text = "设备";
			this.sltAssert1 = new SltAssert();
			this.sltAssert1.OnSelectedChanged += new EventHandler(this.sltAssert1_OnSelectedChanged);
			this.dxLabTip1 = new DXLabTip(); this.dxLabTip1.TipText = "设备名称";
			this.dxLabTip2 = new DXLabTip(); this.dxLabTip2.TipText = "规格型号";
			this.dxLabTip3 = new DXLabTip(); this.dxLabTip3.TipText = "单号";
			this.labelControl6 = new LabelControl(); this.labelControl6.Text = "维护原因";
			this.cmbEnumItems1 = new CmbEnumItems(); this.cmbEnumItems1.EnumSpecCode = "ASM_MaintenanceBill_Reason";
			this.labelControl10 = new LabelControl(); this.labelControl10.Text = "经手人";
			this.cmbUsers1 = new CmbUsers();
			this.labelControl2 = new LabelControl(); this.labelControl2.Text = "服务机构";
			this.dxTextEdit1 = new DXTextEdit();
			this.labelControl3 = new LabelControl(); this.labelControl3.Text = "服务人员";
			this.dxTextEdit2 = new DXTextEdit();
			this.labelControl4 = new LabelControl(); this.labelControl4.Text = "联系电话";
			this.dxTextEdit3 = new DXTextEdit();
			this.labelControl5 = new LabelControl(); this.labelControl5.Text = "服务费用";
			this.dxTextEdit4Figure1 = new DXTextEdit4Figure();
			this.labelControl1 = new LabelControl(); this.labelControl1.Text = "说明备注";
			this.dxMemoEdit1 = new DXMemoEdit();
			this.SuspendLayout();
			Panel vHead = new Panel();
			Helper4Present4ASM.Place(vHead, this.labelControl8, this.dxTextEdit4, this.labelControl9, this.dxTextEdit4Date1, this.labelControl7, this.sltAssert1, this.labelControl6, this.cmbEnumItems1, this.labelControl10, this.cmbUsers1,
				this.labelControl2, this.dxTextEdit1, this.labelControl3, this.dxTextEdit2, this.labelControl4, this.dxTextEdit3, this.labelControl5, this.dxTextEdit4Figure1, this.labelControl1, this.dxMemoEdit1);
			Helper4Present4ASM.Stack(this, vHead);
			this.Name = "FormMaintenanceBill";
			this.Text = "设备维护单";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 选定设备时带出它的服务机构、联络人员与电话
		/// </summary>
		private void sltAssert1_OnSelectedChanged(object sender, EventArgs e) {
			// Skips while the form fills itself, so a saved bill keeps its own service fields
			// instead of the equipment's current ones.
			if (IsSystemFilling) return;
			// These values come from the picker's renamed columns; a missing value becomes an
			// empty box.
			dxTextEdit1.Text = sltAssert1.SelectedAssertServiceProvider ?? "";
			dxTextEdit2.Text = sltAssert1.SelectedAssertServiceContactManName ?? "";
			dxTextEdit3.Text = sltAssert1.SelectedAssertServiceContactManPhone ?? "";
		}

		/// <summary>
		/// Fills the shared header, then the reason, service contact, fee and description.
		/// </summary>
		void IFormBill.OnFill() {
			Wellario.EMS.Models.ASM.MaintenanceBill b = CurMaintenanceBill;
			Helper4Present4ASM.FillHead(b, b.AssertCode, dxTextEdit4, dxTextEdit4Date1, sltAssert1, cmbUsers1);
			cmbEnumItems1.SelectedEnumItemCode = b.ReasonEnumItemCode;
			// Shows the service fields stored on the bill, which may differ from the equipment's
			// current contact.
			dxTextEdit1.Text = b.ServiceProvider; dxTextEdit2.Text = b.ServiceContactManName; dxTextEdit3.Text = b.ServiceContactManPhone;
			dxTextEdit4Figure1.Text = b.ServiceFee.ToString(); dxMemoEdit1.Text = b.Description;
		}

		/// <summary>
		/// 须选设备，服务费用须为不小于零的数字；通过后写回当前维护单
		/// </summary>
		bool IFormBill.OnSaveVerifying() {
			// The fee is checked before SaveHead, so a bad fee stops the save before any header
			// field is written.
			Wellario.EMS.Models.ASM.MaintenanceBill b = CurMaintenanceBill;
			decimal vFee;
			Wellario.EMS.Models.ASM.Assert vAssert;
			// A blank fee counts as 0; negative values or text that will not parse are rejected
			// with a message.
			if (!decimal.TryParse(string.IsNullOrWhiteSpace(dxTextEdit4Figure1.Text) ? "0" : dxTextEdit4Figure1.Text, out vFee) || vFee < 0) { MessageBox.Show(this, "服务费用须为不小于零的数字", Text); return false; }
			// Checks the equipment selection and writes the date, handler and shop onto the bill.
			string vError = Helper4Present4ASM.SaveHead(b, sltAssert1, dxTextEdit4Date1, cmbUsers1, out vAssert);
			if (vError != null) { MessageBox.Show(this, vError, Text); return false; }
			// Stores the code with the name and spec as they are at save time.
			b.AssertCode = vAssert.Code; b.Acc4AssertName = vAssert.Name; b.Acc4AssertSpecification = vAssert.SpecificationStyle;
			b.ReasonEnumItemCode = cmbEnumItems1.SelectedEnumItemCode ?? "";
			b.ServiceProvider = dxTextEdit1.Text; b.ServiceContactManName = dxTextEdit2.Text; b.ServiceContactManPhone = dxTextEdit3.Text;
			// The parsed fee, not the raw text, is stored.
			b.ServiceFee = vFee; b.Description = dxMemoEdit1.Text;
			return true;
		}

		#region IFormBill Members

		/// <summary>
		/// No extra check is made when checking (approving) this bill.
		/// </summary>
		bool IFormBill.OnCheckVerifying() {
			return true;
		}

		/// <summary>
		/// No extra check is made when reversing the check.
		/// </summary>
		bool IFormBill.OnAntiCheckVerifying() {
			return true;
		}

        #endregion

    }
}

namespace Wellario.EMS.ClientsControls.ASM {
	/// <summary>
	/// 资产选择器
	/// </summary>
	/// <remarks>
	/// <para>date R22/4/23 - 2019-03-26</para>
	/// </remarks>
	internal class AssertSelectedEventArgs : EventArgs {

		/// <summary>
		/// The index, code, name and spec are read-only to other code, because no setter or
		/// constructor assigns them here.
		/// </summary>
		private int index;
		private string code;
		private string name;
		private string specification;
		/// <summary>
		/// Exposed through a public get and set.
		/// </summary>
		private bool isOccupyedByProducing;
		/// <summary>
		/// Exposed through a public get and set.
		/// </summary>
		private bool isOccupyedByNumbering;

		/// <summary>获取资产选择器Index值.</summary>
		/// <returns>资产选择器Index.</returns>
		/// <remarks>
		/// <para>date 2013-08-05</para>
        /// </remarks>
        internal int Index => index;

        /// <summary>获取资产选择器Code值.</summary>
        /// <returns>资产选择器Code.</returns>
        /// <remarks>
        /// <para>date 2013-08-05</para>
        /// </remarks>
        internal string Code => code;

        /// <summary>获取资产选择器名称.</summary>
        /// <returns>资产选择器名称.</returns>
        /// <remarks>
        /// <para>date 2013-08-05</para>
        /// </remarks>
        internal string Name => name;

        /// <summary>获取资产选择器规格.</summary>
        /// <returns>资产选择器规格.</returns>
        /// <remarks>
        /// <para>date 2019-01-29</para>
        /// </remarks>
        internal string Specification => specification;

        /// <summary>是否被工单占用.</summary>
        /// <returns>是否被工单占用.</returns>
        /// <remarks>
        /// <para>date 2019-03-26</para>
        /// </remarks>
        public bool IsOccupyedByProducing { get => isOccupyedByProducing; set => isOccupyedByProducing = value; }

        /// <summary>是否被编号单占用.</summary>
        /// <returns>是否被编号单占用.</returns>
        /// <remarks>
        /// <para>date 2019-03-26</para>
        /// </remarks>
        public bool IsOccupyedByNumbering { get => isOccupyedByNumbering; set => isOccupyedByNumbering = value; }
    }
}
