/*
 * PopupContainerEdit subclass keeping a string field and a DXPopupContainerControl reference, both
 * initially null.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace Dalsalia.UI.WinForms4DXperience {
	public class DXPopupContainerEdit : PopupContainerEdit {
		private string myField;
		private DXPopupContainerControl dxPCC ;
	}
}
