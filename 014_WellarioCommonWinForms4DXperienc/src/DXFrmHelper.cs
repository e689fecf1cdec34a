#region Using

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
	public class DXFrmHelper : DXFrmTitle
	{
		/// <summary>
		/// The components.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The dx web browser.
		/// </summary>
		private System.Windows.Forms.WebBrowser dxWebBrowser;

		/// <summary>
		/// The dx panel main.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl dxPanelMain;

		/// <summary>
		/// The str url.
		/// </summary>
		private string strUrl;

		/// <summary>
		/// Initializes static members of the <see cref="DXFrmHelper"/> class.
		/// </summary>
		static DXFrmHelper()
		{
			HappyToLogMsg.Startup();
		}
	}
}
