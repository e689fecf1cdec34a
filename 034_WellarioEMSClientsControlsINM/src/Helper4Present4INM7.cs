/*
 * Holds an empty static class and the packaging bill window. The window shows the current bill in
 * a docked editor panel and saves only when the panel commits. Before sign-off and before undoing
 * it, the window clears the shared INM material buffer.
 */
namespace Wellario.EMS.ClientsControls.INM
{
	using DevExpress.XtraEditors;
	using Wellario.EMS.BusiWinForms;
	using Wellario.EMS.BusiWinForms.GSS;
	using Wellario.EMS.Models;
	using INMModel = Wellario.EMS.Models.INM;

	public static class Helper4Present4INM7
	{
	}

	/// <summary>
	/// 装箱单。
	/// </summary>
	[GFormMap(typeof(INMModel.PackagingBill))]
	public sealed class FormPackagingBill : FormBill, IFormBill
	{
		private PanelModelEditor pnlBill;

		public FormPackagingBill()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.pnlBill = new PanelModelEditor();
			this.SuspendLayout();
			this.pnlBill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBill.Name = "pnlBill";
			this.Controls.Add(this.pnlBill);
			this.pnlBill.BringToFront();
			this.Name = "FormPackagingBill";
			this.Text = "组拆单";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 显示当前单据的表头与明细
		/// </summary>
		public override void OnFill()
		{
			pnlBill.Fill(CurBill);
		}

		/// <summary>
		/// 明细随单据编号保存
		/// </summary>
		public override bool OnSaveVerifying()
		{
			// As in the plan bill form, a false commit blocks saving.
			return pnlBill.Commit();
		}

		INMModel.PackagingBill CurPackagingBill
		{
			// The getter returns null when the current bill is not a PackagingBill.
			get { return CurBill as INMModel.PackagingBill; }
			set { CurBill = value; }
		}

		#region IFormBill 成员

		/// <summary>
		/// 确认签发前，对单据细表的校验
		/// </summary>
		bool IFormBill.OnCheckVerifying()
		{
			// The shared material buffer is cleared on every sign-off, and the check itself never
			// fails.
			ClientsCore.EMSBuffers.INM.INMMaterial.Clear();
			return true;
		}

		/// <summary>
		/// 取消确认签发前，对单据细表的校验
		/// </summary>
		bool IFormBill.OnAntiCheckVerifying()
		{
			// The same buffer is cleared when sign-off is undone.
			ClientsCore.EMSBuffers.INM.INMMaterial.Clear();
			return true;
		}

		#endregion
	}
}
