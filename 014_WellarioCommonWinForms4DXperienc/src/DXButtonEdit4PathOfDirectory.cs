/*
 * A DevExpress button editor for choosing a directory path. It holds a FolderBrowserDialog and a
 * description text for it, which callers set through a write-only property.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示一个选择目录路径的类
    /// </summary>
    public class DXButtonEdit4PathOfDirectory : ButtonEdit
    {
        private FolderBrowserDialog myFolderBrowserDialog;
        private string m_FDBDescription;
        private IContainer components;

        /// <summary>
        /// 查询文件夹的描述
        /// </summary>
        public string FDBDescription
        {
            set { m_FDBDescription = value; }
        }
    }
}
