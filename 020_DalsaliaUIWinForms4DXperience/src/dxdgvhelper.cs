/*
 * Declares DXDgvHelper as a static class with no members, so it cannot be instantiated.
 */
using DevExpress.XtraEditors.Repository;

namespace Dalsalia.UI.WinForms4DXperience {
	public static class DXDgvHelper {
	}
}
