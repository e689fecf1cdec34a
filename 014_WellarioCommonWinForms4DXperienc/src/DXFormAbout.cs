/*
 * An about window built on DXFrmTitle. It implements IDXFrmTitle with a commit step that does
 * nothing and a close check that always allows closing. A single static instance is remembered in
 * mFormAbout and cleared when that form is disposed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示显示应用程序版本信息的窗口
    /// </summary>
    public class DXFormAbout : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Static, so it is shared across the process; mFormAbout_Disposed resets it.
        /// </summary>
        private static DXFormAbout mFormAbout;
        private string[] mFormAbout_Text;
        private IContainer components;
        private DXLabTip myLabTip;
        private LabelControl myLabel1;
        private LabelControl myLabel2;
        private LabelControl myLabel3;
        private LabelControl myLabel4;
        private LabelControl myLabel5;
        private LabelControl myLabel6;
        private LabelControl myLabel7;
        private LabelControl myLabel8;
        private ListView myListView;
        private ColumnHeader myColumn1;
        private ColumnHeader myColumn2;
        private ColumnHeader myColumn3;
        /// <summary>
        /// 关闭时响应
        /// </summary>
        private static void mFormAbout_Disposed(object sender, EventArgs e)
        {
            // After disposal the static field holds null rather than a disposed form.
            mFormAbout = null;
        }
        /// <summary>
        /// 提交事件
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
        }

        /// <summary>
        /// Returning true means this window never blocks its own closing.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
