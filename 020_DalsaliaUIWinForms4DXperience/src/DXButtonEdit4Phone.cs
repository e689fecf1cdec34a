/*
 * A DevExpress ButtonEdit for phone numbers whose button click starts a call.
 */
using System;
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
    /// 电话编辑框
    /// </summary>
    public partial class DXButtonEdit4Phone : DevExpress.XtraEditors.ButtonEdit
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Ignores sender and event arguments and hands straight to MakeCall, so the call logic
        /// lives there.
        /// </summary>
        private void ButtonEdit4Phone_ButtonClick(object sender, EventArgs e)
        {
            MakeCall();
        }
    }
}
