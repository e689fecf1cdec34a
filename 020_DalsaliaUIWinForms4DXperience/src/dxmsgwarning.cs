/*
 * DXMsg subclass holding one btnClose DXButton, an upgrade string array and a components
 * container.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dalsalia.UI.WinForms4DXperience {
	public class DXMsgWarning : DXMsg {
		string[] upgrade;
		private System.ComponentModel.IContainer components = null;
		private DXButton btnClose;
	}
}
