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
        /// <summary>
        /// Yields null when the current bill is not a production plan; the setter writes straight
        /// to the base bill.
        /// </summary>
        INMModel.PlanBill CurPlanBill { get { return CurBill as INMModel.PlanBill; } set { CurBill = value; } }


        #region IFormBill 成员

        /// <summary>
		/// 确认签发前，对单据细表的校验
		/// </summary>
		bool IFormBill.OnCheckVerifying()
		{
			// Confirmation is always allowed and leaves any cached data untouched.
			return true;
		}

		/// <summary>
		/// 取消确认签发前，对单据细表的校验
		/// </summary>
		bool IFormBill.OnAntiCheckVerifying()
		{
			// Withdrawing confirmation is likewise never blocked.
			return true;
		}

		#endregion
	}
}
