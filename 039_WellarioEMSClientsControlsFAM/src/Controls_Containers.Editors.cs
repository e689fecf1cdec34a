/*
 * Holds the field and handler parts of several finance editing forms, plus a generated class that
 * supplies button images. FormAccountEditor sets isChanged from any editor entry or input event.
 * It declares an instance event for updates and a static event for inserts, and each event
 * argument carries the account. The two balance viewers each keep one static instance and clear it
 * when the form is disposed. Their commit buttons call Commit. In FormMathcingPaperBills and
 * FormAccountsInit, the title-frame commit calls MatchCheckedBills and SaveRows. Each form that
 * implements OnConfirmClose here returns true.
 */
namespace Wellario.EMS.ClientsControls.FAM {
	using Wellario.Common.WinForms4DXperience; // DXTextEdit, DXTextEdit4Code, DXFrmTitle, DXEdit, IDXFrmTitle, DXTriadButton, DXButton, DXPopupContainerPanel, DXLabTip, DXTreeView, DXPopupContainerEdit
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Wellario.EMS.Models.FAM; // Account
	using Wellario.EMS.BusiWinForms; // PnlAccPID, FormWaitingVerify

	/// <summary>
	/// The attributes mark this resource class as generated, non-user code, so the debugger steps
	/// over it.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	internal class Imgs4MoreButton {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		
		/// <summary>
		/// Backing store for Culture; setting Culture changes only this field, and the image
		/// properties below do not read it.
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Imgs4MoreButton() {
		}
		
		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			// As a get-only static auto-property, this can be assigned only from a static
			// initializer or a static constructor of this class.
			get;
		}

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
		/// Each image property is a get-only static auto-property, so every read returns the same
		/// Bitmap reference and all callers share that one object.
		/// </summary>
		internal static System.Drawing.Bitmap MoreButton_FAM_FormCredenceBill_RelatedBusinessBill {
			get;
		}
		
		internal static System.Drawing.Bitmap MoreButton_FAM_FormIncomingBill_ViewBankBalances {
			get;
		}
		
		internal static System.Drawing.Bitmap MoreButton_FAM_FormIncomingBill_ViewCashBalances {
			get;
		}
		
		internal static System.Drawing.Bitmap MoreButton_FAM_FormOutgoingBill_ViewBankBalances {
			get;
		}
		
		internal static System.Drawing.Bitmap MoreButton_FAM_FormOutgoingBill_ViewCashBalances {
			get;
		}
		
		internal static System.Drawing.Bitmap MoreButton_FAM_FormTransferBill_ViewBankBalances {
			get;
		}
		
		internal static System.Drawing.Bitmap MoreButton_FAM_FormTransferBill_ViewCashBalances {
			get;
		}
	}
	#region FormAccountEditor
	internal sealed partial class FormAccountEditor : DXFrmTitle, IDXFrmTitle {
	    #region 窗口事件成员

	    /// <summary>
	    /// Entering a text editor counts as a change even if nothing is typed, because focus alone
	    /// sets isChanged.
	    /// </summary>
	    void TextEdit_Enter( object sender, EventArgs e ) {
			isChanged = true;
		}

	    /// <summary>
	    /// Any text edit marks the form as changed.
	    /// </summary>
	    void TextEdit1_TextChanged( object sender, EventArgs e ) {
			isChanged = true;
		}

	    /// <summary>
	    /// Toggling the check box marks the form as changed.
	    /// </summary>
	    void CheckEdit_CheckedChanged( object sender, EventArgs e ) {
			isChanged = true;
		}

	    /// <summary>
	    /// Picking another radio option marks the form as changed.
	    /// </summary>
	    void RadioGroup_SelectedIndexChanged( object sender, EventArgs e ) {
			isChanged = true;
		}
		#endregion


		Account account;

		/// <summary>
		/// Picks between the two EditMode values, Insert and Update.
		/// </summary>
		EditMode editMode;

		long targetId;

		/// <summary>
		/// Each of the four input handlers above sets this to true; none of them sets it back to
		/// false.
		/// </summary>
		bool isChanged;
		#region 有关添加和编辑新科目的事件定义

		/// <summary>
		/// 窗体编辑科目后响应的事件
		/// </summary>
		internal event EventHandler<AccountUpdatedEventArgs>
			OnAccountUpdated;
		/// <summary>
		/// 科目更新后引发的事件
		/// </summary>
		internal class AccountUpdatedEventArgs : EventArgs {
			/// <summary>
			/// Fixed by the constructor and exposed read-only through Account.
			/// </summary>
			Account account;

			/// <summary>
			/// 科目级编辑表单用调用的构建
			/// </summary>
			/// <param name="account">参数account</param>
			internal AccountUpdatedEventArgs( Account account ) {
				this.account = account;
			}
			#region 属性成员

			/// <summary>
			/// 返回反会科目
			/// </summary>
			/// <value>The Account.</value>
			internal Account Account {
				get { return account; }
			}
			#endregion
		}
		#endregion

		#region 有关新增科目的响应及事件定义

		/// <summary>
		/// 窗体添加新科目后响应的事件
		/// </summary>
		internal static event EventHandler<AccountInsertedEventArgs>
			OnAccountInserted;
#pragma warning disable 169

		static EventHandler<AccountInsertedEventArgs> accountInsertedHandlers;
#pragma warning restore 169



		/// <summary>
		/// 科目插入后引发的事件
		/// </summary>
		internal class AccountInsertedEventArgs : EventArgs {
			private Account account;
			/// <summary>
			/// The parent's code travels with the inserted account, so a handler can place the new
			/// account under its parent; both values are set once at construction.
			/// </summary>
			private String parentCode;

			internal AccountInsertedEventArgs( Account account, String parentCode ) {
				this.account = account;
				this.parentCode = parentCode;
			}

			#region 属性成员

			/// <summary>
			/// 返回反会科目
			/// </summary>
			/// <value>The Account.</value>
			internal Account Account {
				get { return account; }
			}

			/// <summary>
			/// 返回上级科目编码
			/// </summary>
			/// <value>The code of the parent.</value>
			internal String ParentCode {
				get { return parentCode; }
			}
			#endregion
		}
		#endregion

		/// <summary>
		/// The only two modes the editor can be in.
		/// </summary>
		enum EditMode {
			Insert,
			Update
		}

		private IContainer components;
		private DevExpress.XtraEditors.LabelControl label1;
		private DXTextEdit textEdit1;
		private DXTextEdit textEdit2;
		private DevExpress.XtraEditors.LabelControl label2;
		private DXTextEdit4Code textEditCode;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.CheckEdit checkEdit;
		private DevExpress.XtraEditors.RadioGroup radioGroup;
	}
	#endregion

	#region FormViewCashsBalances
	public sealed partial class FormViewCashsBalances : DXFrmTitle, IDXFrmTitle {
	    /// <summary>
	    /// Clears the static single instance when the form is disposed, so the field does not go on
	    /// pointing at a disposed form and the next use gets a fresh one.
	    /// </summary>
	    static void form_Disposed( object sender, EventArgs e ) {
			form = null;
		}

	    /// <summary>
	    /// The commit button and any other caller share the same Commit path.
	    /// </summary>
	    private void ButCommit_Click( object sender, EventArgs e ) {
			Commit( );
		} // func Commit

		/// <summary>
		/// Static, so at most one viewer instance is held at a time for the whole application.
		/// </summary>
		static FormViewCashsBalances form;

		#region IDXFrmTitle 成员

		/// <summary>
		/// Returns true unconditionally; no form state is checked before closing.
		/// </summary>
		bool IDXFrmTitle.OnConfirmClose( ) {
			return true;
		}

		#endregion
		private IContainer components;
		private DXDgvViewer dgvViewer;
		private DXButton btnCommit;
		private ContextMenuStrip cmsGrid;
		private ToolStripMenuItem tsmiItem1;
		private ToolStripSeparator tssSeparator1;
		private ToolStripMenuItem tsmiItem2;
		private ToolStripMenuItem tsmiItem3;
		private ToolStripSeparator tssSeparator2;
		private ToolStripMenuItem tsmiItem4;

	}
	#endregion

	internal partial class FormCashAndBankEditor : DXFrmTitle, IDXFrmTitle {
	    Int64 itemId;

		string itemCode;

		#region IDXFrmTitle 成员

		/// <summary>
		/// Closing is allowed without looking at itemId, itemCode or any edited text.
		/// </summary>
		bool IDXFrmTitle.OnConfirmClose( ) {
			return true;
		}

		#endregion
		private IContainer components;
		private DevExpress.XtraEditors.LabelControl labelCode;
		private DXTextEdit4Code textEditCode;
		private DevExpress.XtraEditors.LabelControl labelName;
		private DXTextEdit textEdit1;
		private DXTextEdit textEdit2;
		private DevExpress.XtraEditors.LabelControl label3;
	}
	public sealed partial class FormQMJZ : DXFrmTitle, IDXFrmTitle {
	    /// <summary>
	    /// The context-menu Execute item passes null for both sender and args, so ButExecute_Click
	    /// must not depend on either.
	    /// </summary>
	    void TsmiExecute_Click(Object sender, EventArgs e)
            => ButExecute_Click(null, null);

		#region IDXFrmTitle 成员

		bool IDXFrmTitle.OnConfirmClose( ) {
			return true;
		}

		#endregion
		private IContainer components;
		private DXLabTip labTip1;
		private DevExpress.XtraEditors.LabelControl label1;
		private DXTextEdit textEdit1;
		private DXLabTip labTip2;
		private DevExpress.XtraEditors.LabelControl label2;
		private DXDgvViewer dgvViewer;
		private ContextMenuStrip cmsGrid;
		private ToolStripMenuItem tsmiExecute;
		private DevExpress.XtraEditors.LabelControl label3;
		private DXTextEdit textEdit2;
		private Label label4;
		private DXLabTip labTip3;
	}

	public partial class FormMathcingPaperBills : DXFrmTitle, IDXFrmTitle {
        /// <summary>
        /// InitializeComponent must run before any handler touches the designer fields.
        /// </summary>
        public FormMathcingPaperBills() {
			InitializeComponent( );
		}

		#region IDXFrmTitle 成员
		/// <summary>
		/// A commit from the title frame matches the checked bills.
		/// </summary>
		void IDXFrmTitle.OnCommit( ) {
			MatchCheckedBills( );
		}

		bool IDXFrmTitle.OnConfirmClose( ) {
			return true;
		}
		#endregion

		private IContainer components;
	}

	#region FormViewBanksBalances
	public sealed partial class FormViewBanksBalances : DXFrmTitle, IDXFrmTitle {
		/// <summary>
		/// Holds at most one open viewer; form_Disposed resets it to null.
		/// </summary>
		static FormViewBanksBalances form;

	    static void form_Disposed( object sender, EventArgs e ) {
			form = null;
		}

	    /// <summary>
	    /// The commit button goes straight to Commit.
	    /// </summary>
	    private void ButCommit_Click( object sender, EventArgs e ) {
			Commit( );
		} // func Commit

		#region IDXFrmTitle 成员

		bool IDXFrmTitle.OnConfirmClose( ) {
			return true;
		}
		#endregion

		#region View Menu Methods and Data Members
		private void TsmiView_Click( object sender, EventArgs e ) {
		}
		#endregion

		private IContainer components;
		private DXDgvViewer dgvViewer;
		private DXButton btnCommit;
		private ContextMenuStrip cmsGrid;
		private ToolStripMenuItem tsmiItem1;
		private ToolStripSeparator tssSeparator1;
		private ToolStripMenuItem tsmiItem2;
		private ToolStripMenuItem tsmiItem3;
		private ToolStripSeparator tssSeparator2;
		private ToolStripMenuItem tsmiView;
	}
	#endregion

	public partial class FormAccountsInit : DXFrmTitle, IDXFrmTitle {
		#region IDXFrmTitle 成员
		/// <summary>
		/// A commit from the title frame saves the grid rows.
		/// </summary>
		void IDXFrmTitle.OnCommit( ) {
			SaveRows( );
		}

		bool IDXFrmTitle.OnConfirmClose( ) {
			return true;
		}
		#endregion

		private IContainer components;
		/// <summary>
		/// Plain WinForms grid with six text-box columns.
		/// </summary>
		private DataGridView dataGridView;
		private DataGridViewTextBoxColumn column1;
		private DataGridViewTextBoxColumn column2;
		private DataGridViewTextBoxColumn column3;
		private DataGridViewTextBoxColumn column4;
		private DataGridViewTextBoxColumn column5;
		private DataGridViewTextBoxColumn column6;
	}
}
