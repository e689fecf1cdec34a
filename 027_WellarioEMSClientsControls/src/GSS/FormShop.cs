/*
 * Declares part of a titled DevExpress dialog for one shop record. It keeps the Shop model and an
 * edit-mode flag next to six text editors, an integer editor, a memo editor, a date editor and
 * nine labels.
 */
using DevExpress.XtraEditors;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
namespace Wellario.EMS.ClientsControls.GSS;

/// <summary>
/// 这是“门店明细”明细窗体类
/// </summary>
public partial class FormShop : DXFrmTitle, IDXFrmTitle
{
    private Wellario.EMS.Models.GSS.Shop _shop;

    private bool _isEditMode;

    private System.ComponentModel.IContainer components = null;

    private DXTextEdit textEdit1;

    private LabelControl labelControl1;

    private DXTextEdit textEdit2;

    private LabelControl labelControl2;

    private DXTextEdit4Int intEdit1;

    private LabelControl labelControl3;

    private LabelControl labelControl4;

    private DXTextEdit textEdit3;

    private DXMemoEdit memoEdit1;

    private LabelControl labelControl5;

    private DXTextEdit textEdit4;

    private LabelControl labelControl6;

    private LabelControl labelControl7;

    private LabelControl labelControl8;

    private LabelControl labelControl9;

    private DXTextEdit textEdit5;

    private DXTextEdit textEdit6;

    private DXTextEdit4Date dateEdit1;

    /// <summary>
    /// The runtime calls this once per application domain, before the first instance is built or
    /// any static member is used, so HappyToLogMsg.Startup runs before any form of this type
    /// exists.
    /// </summary>
    static FormShop()
    {
        HappyToLogMsg.Startup();
    }
}
