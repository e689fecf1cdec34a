/*
 * DXMsg subclass with two DXButton fields, btnClose and btnGiveup, plus an upgrade string array
 * and a components container.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Dalsalia.UI.WinForms4DXperience {
	public class DXMsgConfirm : DXMsg {
		private System.ComponentModel.IContainer components = null;
		private DXButton btnClose;
		private DXButton btnGiveup;
		string[] upgrade;
	}
}
