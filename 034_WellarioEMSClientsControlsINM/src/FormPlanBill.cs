/*
 * Edits a plan bill in a window. One editor panel fills the form, shows the current bill when the
 * form is filled, and commits its edits as the check before saving, while both sign-off checks
 * always pass.
 */
namespace Wellario.EMS.ClientsControls.INM
{
	using DevExpress.XtraEditors;
	using Wellario.EMS.BusiWinForms;
	using Wellario.EMS.BusiWinForms.GSS;
	using Wellario.EMS.Models;
	using INMModel = Wellario.EMS.Models.INM;

	/// <summary>
	/// 生产计划单。
	/// </summary>
	[GFormMap(typeof(INMModel.PlanBill))]
	public sealed class FormPlanBill : FormBill, IFormBill
	{
		private PanelModelEditor pnlBill;

		public FormPlanBill()
		{
			// The panel must exist and be docked before any fill or save call reaches it.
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
			this.Name = "FormPlanBill";
			this.Text = "请购单";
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
			// Saving goes ahead only when the panel's commit returns true, so a failed commit
			// stops the save.
			return pnlBill.Commit();
		}

        /// <summary>
        /// The getter returns null when the current bill is not a PlanBill, because of the as cast.
        /// </summary>
        INMModel.PlanBill CurPlanBill { get { return CurBill as INMModel.PlanBill; } set { CurBill = value; } }


        #region IFormBill 成员

        /// <summary>
		/// 确认签发前，对单据细表的校验
		/// </summary>
		bool IFormBill.OnCheckVerifying()
		{
			return true;
		}

		/// <summary>
		/// 取消确认签发前，对单据细表的校验
		/// </summary>
		bool IFormBill.OnAntiCheckVerifying()
		{
			return true;
		}

		#endregion
	}
}
