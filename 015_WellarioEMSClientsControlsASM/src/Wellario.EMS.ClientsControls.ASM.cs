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
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.Models;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.BusiWinForms.GSS;




namespace Wellario.EMS.ClientsControls.ASM {
    public sealed class FormAssert : FormInfo, IFormInfo, IMoreTabButton {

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
		private DXTextEdit4Figure dxTextEdit4Figure1;
		private DXTextEdit4Date dxTextEdit4Date1;
		private DXTextEdit4Figure dxTextEdit4Figure2;
		private LabelControl labelControl15;
		private LabelControl labelControl16;
		private LabelControl labelControl17;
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
		private CmbShops cmbShops1;
		private LabelControl labelControl20;
		private DXTextEdit dxTextEdit8;

		#region 方法


		/// <summary>
		/// Uses "as", so this yields null when the coded info is not an Assert. Callers must check
		/// for null before touching members.
		/// </summary>
		private Wellario.EMS.Models.ASM.Assert CurAssert { get { return CurInfoCoded as Wellario.EMS.Models.ASM.Assert; } }


		#endregion

    }

}

namespace Wellario.EMS.ClientsControls.ASM {
    /// <summary>
    /// Resource accessor class for the extra-tab button images. Its members are excluded from
    /// debugger stepping.
    /// </summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Imgs4MoreButton {

        /// <summary>
        /// Holds the cached resource manager; ResourceManager is the accessor callers should use.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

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
            // Null means lookups follow the current thread's UI culture.
            get {
                return resourceCulture;
            }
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

        private IContainer components;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem1;
        private DXDgvViewer dgvViewer;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem2;

        /// <summary>
        /// Runs after the bench is shown. It clears the conditions before querying, so the first
        /// load always starts from empty conditions and never from leftover input.
        /// </summary>
        void IBench.OnPrepareDataAfterShown() {
            ClearCondition();
            Query();
        }


		#region IBenchQuery Members

		/// <summary>
		/// Left empty because this bench has no condition editors of its own to reset.
		/// </summary>
		void IBenchQuery.OnClearCondition() {
        }

        /// <summary>
        /// Refresh reruns the query with the current conditions; it does not clear them first.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e) {
            Query();
        }

        #endregion



    }
}

namespace Wellario.EMS.ClientsControls.ASM {
    /// <summary>
    /// Resource accessor class for the context-menu icons shared by the benches in this namespace.
    /// </summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Imgs4CMS {

        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null means lookups follow the current thread's UI culture; setting it affects every
        /// lookup through this class.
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
            get {
                return resourceCulture;
            }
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

		private IContainer components;

		#region 设计器属性


		/// <summary>得到名称(后端设计器专用).</summary>
		/// <remarks>7.0 开工</remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal string SelectedAssertName {
			// Reads the "名称" column of the selected row by its header text, so renaming that
			// column in the picker's grid breaks this lookup. The same holds for the four
			// properties below.
			get { return GetSelectedValue("名称"); }
		}
		/// <summary>得到资产规格型号(后端设计器专用).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal string SelectedAssertSpecificationStyle {
			// Relies on the picker's grid exposing a column titled "规格型号". It is hidden from
			// designer serialization, so the value is read live and never stored in the form's
			// code.
			get { return GetSelectedValue("规格型号"); }
		}
		/// <summary>得到资产服务商(后端设计器专用).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal string SelectedAssertServiceProvider {
			// Reads the "服务商" column of the selected row, with the same column-name coupling as
			// the name lookup above.
			get { return GetSelectedValue("服务商"); }
		}
		/// <summary>得到资产服务商联络人员(后端设计器专用).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal string SelectedAssertServiceContactManName {
			// Reads the "联络人员" column of the selected row. The name must match the grid header
			// exactly.
			get { return GetSelectedValue("联络人员"); }
		}
		/// <summary>得到资产服务商联络电话(后端设计器专用).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal string SelectedAssertServiceContactManPhone {
			// Reads the "联络电话" column of the selected row. The name must match the grid header
			// exactly.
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

		private IContainer components;
		private DXMemoEdit dxMemoEdit1;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private CmbEnumItems cmbEnumItems1;
		private LabelControl labelControl3;
		private SltAssert sltAssert1;
		private DXLabTip dxLabTip1;
		private DXLabTip dxLabTip2;
		private CmbUsers cmbUsers1;
		private DXTextEdit dxTextEdit1;
		private DXLabTip dxLabTip3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private DXTextEdit4Date dxTextEdit4Date1;
		private LabelControl labelControl7;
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
		/// Uses a direct cast, so it throws InvalidCastException when CurBill holds any bill other
		/// than a CounterBill, and yields null only when CurBill is null.
		/// </summary>
		private Wellario.EMS.Models.ASM.CounterBill CurCounterBill { get { return (Wellario.EMS.Models.ASM.CounterBill)CurBill; } }

		#endregion






		#region IFormBill Members

		/// <summary>
		/// Always allows checking: an issue bill has no extra checks before approval here.
		/// </summary>
		bool IFormBill.OnCheckVerifying() {
			return true;
		}

		/// <summary>
		/// Always allows undoing a check, with no condition tested.
		/// </summary>
		bool IFormBill.OnAntiCheckVerifying() {
			return true;
		}

        /// <summary>
        /// Left empty, so printing an issue bill adds nothing to the report.
        /// </summary>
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
        private DXDgvViewer dgvViewer;
        private CmbEnumItems cmbEnumItems1;
        private RadPreDefineCfgs radPreDefineCfgs1;
        private CmbEnumItems cmbEnumItems2;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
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
        private CkbShops ckbShops1;
        private ToolStripMenuItem toolStripMenuItem9;

        private void New_Click(object sender, EventArgs e) {
			// Opens the record form on a new, empty Assert rather than on the selected row, so no
			// row needs to be selected.
			FormInfo.Present(new Wellario.EMS.Models.ASM.Assert());
		}

		/// <summary>
		/// Double-clicking a row does the same as the modify command. Both arguments are null, so
		/// Modify_Click must not depend on sender or e.
		/// </summary>
		private void Viewer_DoubleClick(object sender, EventArgs e) {
			Modify_Click(null, null);
		}

		private void Query_Click(object sender, EventArgs e) {
			Query();
		}

		/// <summary>
		/// Clears first and then queries, so the reload uses the reset conditions. Swapping the two
		/// steps would query with the old filter.
		/// </summary>
		private void QueryClear_Click(object sender, EventArgs e) {
			ClearCondition();
			QueryAutoImmediately();
		}

		/// <summary>
		/// Reruns the query with the current conditions, unlike QueryClear_Click, which resets them
		/// first.
		/// </summary>
		private void Refresh_Click(object sender, EventArgs e) {
            Query();
        }

        /// <summary>
        /// Every filter edit triggers an immediate requery through QueryAutoImmediately, so a
        /// handler attached to many editors can fire several queries in a row.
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
		private DXTextEdit dxTextEdit2;
		private DXLabTip dxLabTip3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private DXTextEdit4Date dxTextEdit4Date1;
		private DXDgvEditor dgvEditor;

		#region 属性

		/// <summary>
		/// Uses a direct cast. It throws when CurBill is not a NumberBill and yields null only when
		/// CurBill is null.
		/// </summary>
		private Wellario.EMS.Models.ASM.NumberBill CurNumberBill { get { return (Wellario.EMS.Models.ASM.NumberBill)CurBill; } }

		#endregion


		#region IFormBill Members

		/// <summary>
		/// Always allows checking a numbering bill.
		/// </summary>
		bool IFormBill.OnCheckVerifying() {
			return true;
		}

		/// <summary>
		/// Always allows undoing a check on a numbering bill.
		/// </summary>
		bool IFormBill.OnAntiCheckVerifying() {
			return true;
		}

        /// <summary>
        /// Left empty, so printing a numbering bill adds nothing to the report.
        /// </summary>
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
		/// The setter writes through to CurBill, so assigning here replaces the bill the base form
		/// works on. The getter casts directly and throws for any other bill type.
		/// </summary>
		private Wellario.EMS.Models.ASM.MaintenanceBill CurMaintenanceBill { get { return (Wellario.EMS.Models.ASM.MaintenanceBill)CurBill; } set { CurBill = value; } }

		#endregion

		#region IFormBill Members

		/// <summary>
		/// Always allows checking a maintenance bill.
		/// </summary>
		bool IFormBill.OnCheckVerifying() {
			return true;
		}

		/// <summary>
		/// Always allows undoing a check on a maintenance bill.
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

		private int index;
		private string code;
		private string name;
		private string specification;
		/// <summary>
		/// Set after construction through the public setter, so a handler can read or change it
		/// while the event is raised.
		/// </summary>
		private bool isOccupyedByProducing;
		/// <summary>
		/// Kept apart from the producing flag, so an asset can be held by a numbering bill and a
		/// work order at the same time.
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
