/*
 * A DevExpress ButtonEdit for choosing a directory. It holds a FolderBrowserDialog field and the
 * description text meant for that dialog, and its InitializeComponent only creates the component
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
    /// 浏览路径的编辑框
    /// </summary>
    public class DXButtonEdit4PathOfDirectory : DevExpress.XtraEditors.ButtonEdit
    {
        #region 属性
        /// <summary>
        /// Folder dialog held by the editor; FDBDescription reads and writes the separate
        /// mFDBDescription string, not this dialog's Description.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog mFDB;
        private string mFDBDescription = "请选择要输出到的路径";
        private System.ComponentModel.IContainer components;
        #endregion

        #region 公共属性
        /// <summary>
        /// 描述
        /// </summary>
        public string FDBDescription { get { return mFDBDescription; } set { mFDBDescription = value; } }
        #endregion

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
