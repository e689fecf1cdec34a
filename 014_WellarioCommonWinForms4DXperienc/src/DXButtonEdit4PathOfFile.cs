/*
 * A DevExpress button editor for choosing a file path. It keeps an initial directory and a file
 * filter for its file selection dialog. Both are set through write-only properties and read back
 * only inside the class.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示一个选择文件路径的编辑类
    /// </summary>
    public class DXButtonEdit4PathOfFile : ButtonEdit
    {
        private string m_OFDInitialDirectory;
        private string m_OFDFileFilter;
        private IContainer components;

        /// <summary>
        /// 文件选择对话框的文件过滤器
        /// </summary>
        public string OFDFileFilter
        {
            // The filter is stored as given, null included, and this property cannot read it back.
            set { m_OFDFileFilter = value; }
        }

        /// <summary>
        /// 文件选择对话框的初始化目录
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string OFDInitialDirectory
        {
            // Hidden from designer serialization, so the form designer never writes it into
            // generated code and it has to be assigned at run time.
            set { m_OFDInitialDirectory = value; }
        }

        /// <summary>
        /// 当编辑框的值发生改变时
        /// </summary>
        private void myBtn_EditValueChanged(object sender, EventArgs eventArgs)
        {
        }

    }
}
