#region Using

using DevExpress.XtraEditors;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
	public class DXPopupContainerControl : PopupContainerControl
	{
		/// <summary>
		/// The panel container panel.
		/// </summary>
		private DXPopupContainerPanel panelContainerPanel;

		/// <summary>
		/// Initializes static members of the <see cref="DXPopupContainerControl"/> class.
		/// </summary>
		static DXPopupContainerControl()
		{
			HappyToLogMsg.Startup();
		}
	}
}
