/*
 * A DevExpress ButtonEdit for QQ numbers whose InitializeComponent only creates the component
 * container.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using Microsoft.Win32;
using Dalsalia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;


namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// QQ号码编辑框
    /// </summary>
    public class DXButtonEdit4QQNumber : DevExpress.XtraEditors.ButtonEdit
    {
        /// <summary>
        /// Stays null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
