/*
 * A plain Windows Forms control meant to prompt the user by flashing its border; it holds a border
 * stroke value, a default prompt and a TipText.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示可以边框闪动提示的标签控件：类似窗口顶部的用户登录名提示标签控件
    /// </summary>
    public class DXLabTip : Control
    {
        private IContainer components;
        private int mBorderStroke;
        private string mDefaultPromtString;
        /// <summary>
        /// 边框提示的提示字符串
        /// </summary>
        public string TipText
        {
            get { return mTipText; }
            set { mTipText = value; Invalidate(); }
        }
        private string mTipText;

        /// <summary>
        /// 绘制边框和提示字符串
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(ForeColor, Math.Max(1, mBorderStroke)))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            TextRenderer.DrawText(e.Graphics, TipText ?? mDefaultPromtString, Font, ClientRectangle, ForeColor);
        }
    }
}
