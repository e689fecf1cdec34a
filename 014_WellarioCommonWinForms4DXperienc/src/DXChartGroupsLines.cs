#region Using



using System.Windows.Forms;

using System.ComponentModel;

using DevExpress.XtraCharts;

using DevExpress.XtraEditors;

 

#endregion

namespace Wellario.Common.WinForms4DXperience
{
	public class DXChartGroupsLines : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Initializes static members of the <see cref="DXChartGroupsLines"/> class.
		/// </summary>
		static DXChartGroupsLines()
		{
			HappyToLogMsg.Startup();
		}
	}
}
