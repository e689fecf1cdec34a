/*
 * DXFrmTitle subclass holding a _sStartURL string, a WebBrowser, a PanelControl and a components
 * container.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dalsalia.UI.WinForms4DXperience {
	public class DXFrmHelper : DXFrmTitle {

		string _sStartURL;
		System.ComponentModel.IContainer components = null;
		private WebBrowser webBrowser;
		private PanelControl panelControl;
	}
}
