/*
 * Report form whose two event handlers both call Commit and whose close is never blocked, because
 * OnConfirmClose always returns true. HappyToLogMsg.Startup runs once in the static constructor.
 */
using System;
using System.Data.SqlClient;
using Dalsalia.Common.Interoperation;
using Wellario.Common.WinForms4DXperience;
using DevExpress.XtraPivotGrid;
using Wellario.EMS.Models;
using Wellario.EMS.ClientsCore;
using DevExpress.XtraGrid.Columns;
using Wellario.EMS.ClientsControls.CRM;

namespace Wellario.EMS.ClientsControls.RPT
{
	public partial class FormReport4UserExec : DXFrmTitle, IDXFrmTitle
	{
		/// <summary>
		/// The runtime calls this once, before the first instance is created or any static member
		/// of this form is used.
		/// </summary>
		static FormReport4UserExec()
		{
			HappyToLogMsg.Startup();
		}
		bool IDXFrmTitle.OnConfirmClose() 
		{
			return true;
		}

        #region 自定义
        bool _firstLoad=true;
        #endregion
        #region 窗体操作
		#region Form Actions
        private void _Opr(object sender, EventArgs e)
        {
            Commit();
        }
        private void btn_Click(object sender, EventArgs e)
        {
            Commit();
        }
        #endregion
        #endregion
    }
}
