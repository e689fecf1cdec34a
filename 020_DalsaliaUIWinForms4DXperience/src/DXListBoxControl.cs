/*
 * A DevExpress ListBoxControl subclass whose InitializeComponent only creates the component
 * container.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 列表框
    /// </summary>
    public class DXListBoxControl : DevExpress.XtraEditors.ListBoxControl
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
