/*
 * Problem report form with two actions: one handler calls Commit directly, the other clears the
 * conditions and then calls Commit. Closing is never blocked, and HappyToLogMsg.Startup runs once
 * in the static constructor.
 */
using System;
using System.Data.SqlClient;
using Dalsalia.Common.Interoperation;
using DevExpress.XtraPivotGrid;
using Wellario.EMS.Models;
using Wellario.EMS.ClientsControls.RSM;
using Wellario.Common.WinForms4DXperience;
using DevExpress.XtraGrid.Columns;
using Wellario.EMS.ClientsControls.CRM;

namespace Wellario.EMS.ClientsControls.RPT
{
	public partial class FormReport4UserProblem : DXFrmTitle, IDXFrmTitle
	{
		static FormReport4UserProblem()
		{
			HappyToLogMsg.Startup();
		}
		bool IDXFrmTitle.OnConfirmClose() 
		{
			return true;
		}
        #region 窗体操作
		#region Form Actions
		void Form_Load(object sender, EventArgs e)
		{
		}
        private void _Opr(object sender, EventArgs e)
        {
            Commit();
        }

        private void btn_Click(object sender, EventArgs e)//清空
        {
            ResetConditions();
            // Runs after ResetConditions, so Commit sees the cleared conditions rather than the
            // earlier ones.
            Commit();
        }
        #endregion
        #endregion
    }
}
