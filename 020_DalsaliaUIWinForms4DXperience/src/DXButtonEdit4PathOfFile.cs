/*
 * A DevExpress ButtonEdit for picking a file path, keeping the initial directory and filter string
 * meant for an open-file dialog. Both public properties only store and return their values, and
 * InitializeComponent creates just the component container. OFDInitialDirectory is hidden from
 * designer serialization, while OFDFileFilter is written into designer code.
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
    /// 浏览文件路径的编辑框
    /// </summary>
    public class DXButtonEdit4PathOfFile : DevExpress.XtraEditors.ButtonEdit
    {
        #region 属性
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The doubled backslash is a C# escape, so the stored default is c: followed by a single
        /// backslash.
        /// </summary>
        private string mOFDInitialDirectory = "c:\\";
        /// <summary>
        /// Filter strings alternate a label and a pattern separated by '|', so this default is one
        /// pair that matches every file name.
        /// </summary>
        private string mOFDFileFilter = "All files (*.*)|*.*";
        #endregion

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #region 公共属性
        /// <summary>
        /// 开启文件对话框的初始目录
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string OFDInitialDirectory
        { get { return mOFDInitialDirectory; } set { mOFDInitialDirectory = value; } }

        /// <summary>
        /// 开启文件对话框时，显示的过滤字符
        /// </summary>
        public string OFDFileFilter { get { return mOFDFileFilter; } set { mOFDFileFilter = value; } }
        #endregion

        #region 事件/方法
        private void ButtonEdit4PathOfFile_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

    }
}
