/*
 * DXMsg subclass holding an upgrade string array, a components container and one btnClose
 * DXButton.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace Dalsalia.UI.WinForms4DXperience {
	public class DXMsgInfo : DXMsg {
		string[] upgrade;
		private System.ComponentModel.IContainer components = null;
		private DXButton btnClose;
	}
}
