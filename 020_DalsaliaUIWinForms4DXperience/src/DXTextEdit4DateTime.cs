/*
 * A DXTextEdit for dates whose Value auto-property stores a DateTime separately from the text
 * shown.
 */
using System;
using System.ComponentModel;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 日期类
    /// </summary>
    public class DXTextEdit4DateTime : DXTextEdit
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
