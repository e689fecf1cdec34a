/*
 * DXMsg subclass holding one DXButton, a reason string and an upgrade string array.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dalsalia.UI.WinForms4DXperience {
	public class DXMsgFailed : DXMsg {
		System.ComponentModel.IContainer components = null;
		private DXButton btnKnow;
		string reason;
		string[] upgrade;
	}
}
