#region Using

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
	public static class DXDgvHelper
	{
		/// <summary>
		/// Initializes static members of the <see cref="DXDgvHelper"/> class.
		/// </summary>
		static DXDgvHelper()
		{
			HappyToLogMsg.Startup();
		}
	}
}
