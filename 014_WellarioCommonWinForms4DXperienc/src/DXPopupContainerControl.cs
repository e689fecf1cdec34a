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

		/// <summary>
		/// 容器里的附加面板：填满容器，容器取面板的大小
		/// </summary>
		public DXPopupContainerPanel PanelContainerPanel
		{
			get { return panelContainerPanel; }
			set
			{
				panelContainerPanel = value;
				value.ParentDXPopupContainerControl = this;
				value.Dock = System.Windows.Forms.DockStyle.Fill;
				Size = value.Size;
				Controls.Add(value);
			}
		}
	}
}
