#region Using

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public class DXPopupContainerEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
		/// <summary>
		/// The str identify code.
		/// </summary>
		private string strIdentifyCode;

		/// <summary>
		/// The dx popup container control.
		/// </summary>
		private DXPopupContainerControl dxPopupContainerControl;

		/// <summary>
		/// Initializes static members of the <see cref="DXPopupContainerEdit"/> class.
		/// </summary>
		static DXPopupContainerEdit()
		{
			HappyToLogMsg.Startup();
		}
	}
}
