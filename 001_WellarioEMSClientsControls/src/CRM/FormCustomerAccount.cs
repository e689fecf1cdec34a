using System.Windows.Forms;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.GSS;

using DevExpress.XtraEditors;

using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM {
  /// <summary>
  /// Account form for a single customer; the three original values are kept apart from the edit
  /// fields, presumably to compare against on close.
  /// </summary>
  public class FormCustomerAccount : DXFrmTitle, IDXFrmTitle {
    private Customer customer;
    private string originalValue1;
    private string originalValue2;
    private string originalValue3;
    private System.ComponentModel.IContainer components;
    private DXTextEdit4Figure dxTextEdit4Figure1;
    private DXTextEdit4Figure dxTextEdit4Figure2;
    private DXLabLink dxLabLink1;
    private LabelControl labelControl1;
    private DXTextEdit dxTextEdit1;
    private LabelControl labelControl2;
    private DXTextEdit4Code dxTextEdit4Code1;
    private LabelControl labelControl3;
    private DXTextEdit dxTextEdit2;
    private LabelControl labelControl4;
    private DXLabLink dxLabLink2;
    private LabelControl labelControl5;
    private DXTextEdit dxTextEdit3;
    private LabelControl labelControl6;
    private DXTextEdit4Code dxTextEdit4Code2;
    private LabelControl labelControl7;
    private DXTextEdit dxTextEdit4;
    private LabelControl labelControl8;
    private DXLabLink dxLabLink3;
    private DXLabLink dxLabLink4;
    private GroupControl groupControl1;
    private GroupControl groupControl2;

    /// <summary>
    /// Commit does nothing here, so closing through commit saves no account data from this form.
    /// </summary>
    void IDXFrmTitle.OnCommit() { }
    /// <summary>
    /// Always allows closing, even when field values differ from the stored originals.
    /// </summary>
    bool IDXFrmTitle.OnConfirmClose() {
      return true;
    }
  }
}
