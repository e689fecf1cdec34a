/*
 * LookUpEdit subclass whose only added member is a components container, initially null.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Dalsalia.UI.WinForms4DXperience {
    public class DXLookupEdit : LookUpEdit {
        System.ComponentModel.IContainer components = null;
    }
}
