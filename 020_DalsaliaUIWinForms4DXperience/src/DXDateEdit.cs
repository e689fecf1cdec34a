/*
 * A DevExpress DateEdit that adds a Value auto-property. Value stores its own DateTime, and
 * setting it does not by itself change the editor's edit value.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Dalsalia.UI.WinForms4DXperience
{
    public class DXDateEdit : DevExpress.XtraEditors.DateEdit
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// 值
        /// </summary>
        public DateTime Value { get; set; }
    }
}
