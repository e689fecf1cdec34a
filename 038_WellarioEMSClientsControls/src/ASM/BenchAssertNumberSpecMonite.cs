/*
 * Query bench whose grid is loaded when the bench is first shown and reloaded whenever a bench
 * message arrives; its condition hook adds no resets of its own.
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
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.ASM
{
	public sealed class BenchAssertNumberSpecMonite : BenchQuery, IBenchQuery, IBench
	{
		private IContainer components = null;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem tsmiToExcel;
		private ContextMenuStrip cmsDgv;
		private DXDgvViewer dgvViewer;
		private ToolStripMenuItem toolStripMenuItem1;
		
		/// <summary>
		/// Conditions are cleared before querying, so the first load runs against the default
		/// filters.
		/// </summary>
		void Wellario.EMS.BusiWinForms.Benchs.IBench.OnPrepareDataAfterShown()
		{
			this.ClearCondition();
			this.Query();
		}
		/// <summary>
		/// Left empty because the bench's fields hold only the grid and its menus, with no
		/// condition controls to reset.
		/// </summary>
		void IBenchQuery.OnClearCondition()
		{
		}
		/// <summary>
		/// Any arrived message triggers a full requery.
		/// </summary>
		void Bench_MessageArrivedProcess(object sender, EventArgs e)
		{
			this.Query();
		}
	}
}
