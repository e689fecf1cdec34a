/*
 * A DXMsg with OK, No and Cancel buttons and an options label. Each button handler sets
 * DialogResult to its own choice and then closes the form, so ShowDialog returns that value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 多选项 智慧消息框
    /// </summary>
    public class DXMsgOptions : DXMsg
    {
        #region 变量
        private System.ComponentModel.IContainer components;
        private DXButton buttonOK;
        private DXButton buttonNO;
        private DXButton buttonCancel;
        private System.Windows.Forms.Label labelOptions;
        #endregion

        #region 事件
        /// <summary>
        /// DialogResult is set before Close, so the value is already in place when the form closes
        /// and the caller reads it.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK; this.Close();
        }

        private void buttonNO_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No; this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel; this.Close();
        } 
        #endregion

    }
}
