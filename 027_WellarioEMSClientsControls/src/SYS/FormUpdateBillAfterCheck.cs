/*
 * Declares part of a titled DevExpress dialog built from a code editor, a memo, a combo box and
 * five labels, plus a standard WinForms check box and text box.
 */
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using System.Drawing;
using System.Windows.Forms;
using SysColor = System.Drawing.Color;
namespace Wellario.EMS.ClientsControls.SYS;

/// <summary>
/// 在审核之后修正单据所针对的窗体
/// </summary>
public partial class FormUpdateBillAfterCheck : DXFrmTitle, IDXFrmTitle
{
    private System.ComponentModel.IContainer components = null;

    private DXTextEdit4Code codeEdit1;

    private LabelControl labelControl1;

    private LabelControl labelControl2;

    private DXMemoEdit memoEdit1;

    private DXComboBoxEdit comboBoxEdit1;

    private LabelControl labelControl3;

    private LabelControl labelControl4;

    private LabelControl labelControl5;

    private CheckBox checkBox1;

    private TextBox textBox1;

    /// <summary>
    /// Runs once, before the type is first used, so HappyToLogMsg.Startup comes before every
    /// instance.
    /// </summary>
    static FormUpdateBillAfterCheck()
    {
        HappyToLogMsg.Startup();
    }
}
