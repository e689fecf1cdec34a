/*
 * A prompt text edit for decimal numbers with minimum and maximum bounds, a precision and a
 * negative-number flag. Validation parses the text, rounds it to Precision places and stores the
 * result in Value.
 */
using System;
using DevExpress.XtraEditors.Controls;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 限制只能输入数字的编辑框
    /// </summary>
    public class DXTextEdit4Figure : DXTextEdit
    {
        private decimal mMiniValue;
        private decimal mMaxValue;
        private int mPrecision; // 保留小数点后几位的精度
        private bool mIsAllowNegative;
        private decimal mValue;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 限制输入的最小数
        /// </summary>
        public decimal MiniValue
        {
            set { mMiniValue = value; }
        }
        /// <summary>
        /// 限制输入的最大数
        /// </summary>
        public decimal MaxValue
        {
            set { mMaxValue = value; }
        }
        /// <summary>
        /// 保留小数点后几位的精度
        /// </summary>
        public int Precision
        {
            get; set;
        }
        /// <summary>
        /// 可接受负数
        /// </summary>
        public bool IsAllowNegative
        {
            get; set;
        }

        /// <summary>
        /// 编辑框的数值（设置时随即显示在编辑框中）
        /// </summary>
        public decimal Value
        {
            get { return mValue; }
            set { mValue = value; this.Text = value.ToString(); }
        }

        public DXTextEdit4Figure()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Validating += new System.ComponentModel.CancelEventHandler(this.myDXEditor_Validating);
        }

        private void myDXEditor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Rounding is away from zero: with Precision 2, "1.005" becomes 1.01 and "-1.005"
                // becomes -1.01. A Precision below 0 or above 28 makes decimal.Round throw, which
                // sends Value to the fallback below.
                this.Value = decimal.Round(decimal.Parse(((DevExpress.XtraEditors.TextEdit)sender).Text), this.Precision, MidpointRounding.AwayFromZero);
            }
            catch
            {
                // Empty or non-numeric text lands here, so Value becomes mMiniValue (0 unless
                // MiniValue was set), while the typed text itself is left as it is.
                this.mValue = mMiniValue;
            }
        }
    }
}
