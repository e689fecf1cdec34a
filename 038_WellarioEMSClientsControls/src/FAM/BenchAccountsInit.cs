/*
 * Query bench that loads its grid once it is shown and reloads it whenever a bench message
 * arrives; its preparation and condition hooks are empty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models;
using Wellario.Common.Utilities;
using UUFramework = Wellario.Common.Models.UUFramework;
using Sy = Wellario.EMS.ClientsCore.Systems;
using CollectionUtil = Wellario.Common.Utilities.CollectionUtil;
using Wellario.EMS.Models.AMM;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls.FAM
{
	public class BenchAccountsInit : BenchQuery, IBenchQuery, IBench
	{
		private IContainer components = null;
		private DXDgvViewer dgvViewer;
		private ContextMenuStrip cmsDgv;
		private ToolStripMenuItem toolStripMenuItem1;
		
		/// <summary>
		/// Empty because the bench's fields hold only the grid and its context menu, so there are
		/// no conditions to reset.
		/// </summary>
		void Wellario.EMS.BusiWinForms.Benchs.IBenchQuery.OnClearCondition()
		{ }
		void Wellario.EMS.BusiWinForms.Benchs.IBench.OnPrepareControlsAfterShown()
		{ }
		
		/// <summary>
		/// Queries directly, with no condition clearing beforehand.
		/// </summary>
		void Wellario.EMS.BusiWinForms.Benchs.IBench.OnPrepareDataAfterShown()
		{
			this.Query();
		}
		/// <summary>
		/// Each incoming message reruns the query.
		/// </summary>
		void Bench_MessageArrivedProcess(object sender, EventArgs e)
		{
			this.Query();
		}
	}
}
