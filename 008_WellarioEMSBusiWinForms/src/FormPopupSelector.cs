using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;

using Dalsalia.UI.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 所有自定义弹出代码的弹窗的基类窗体
    /// </summary>
    public class FormPopupSelector : FormPopup
    {
        /// <summary>
        /// Holds the color seen before the popup changes it, so that color can be put back.
        /// </summary>
        private Color originalColor;
        /// <summary>
        /// The grid cell that opened this popup. Subclasses read it through DgvCell and never set
        /// it.
        /// </summary>
        private DataGridViewCell dgvCell;
        private IContainer components;
        private DXButton butSelect;
        private DXButton butCancel;

        /// <summary>
        /// 当前弹窗对应的列
        /// </summary>
        protected DataGridViewCell DgvCell
        {
            get { return this.dgvCell; }
        }
        /// <summary>
        /// Cancel closes the popup without calling OnSelect, so nothing is written back.
        /// </summary>
        private void ButCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 按下选择按钮时执行,返回true时选择框被隐藏
        /// </summary>
        protected virtual bool OnSelect()
        {
            return true;
        }
    }
}
