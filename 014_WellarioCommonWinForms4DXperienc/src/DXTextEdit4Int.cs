/*
 * A prompt text edit for whole numbers with settable lower and upper bounds, a flag for negatives
 * and the current Value.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 限制只能输入整数的编辑框
    /// </summary>
    public class DXTextEdit4Int : DXTextEdit
    {
        private IContainer components;
        /// <summary>
        /// The bounds start at the full int range, so without MiniValue or MaxValue every 32-bit
        /// value falls inside them.
        /// </summary>
        private int mMiniValue = int.MinValue;
        private int mMaxValue = int.MaxValue;
        private bool mIsAllowNegative = false;
        private int mValue;
        /// <summary>
        /// 限制输入的最小数
        /// </summary>
        public int MiniValue
        {
            set { mMiniValue = value; }
        }
        /// <summary>
        /// 限制输入的最大数
        /// </summary>
        public int MaxValue
        {
            set { mMaxValue = value; }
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
        public int Value
        {
            get { return mValue; }
            set { mValue = value; this.Text = value.ToString(); }
        }

        public DXTextEdit4Int()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Validating += new CancelEventHandler(this.myDXEditor_Validating);
        }

        private void myDXEditor_Validating(object sender, CancelEventArgs e)
        {
            // 只接受上下界之内的整数（负数须允许）；否则退回到上一次接受的数值
            int value;
            if (int.TryParse(this.Text, out value) && value >= mMiniValue && value <= mMaxValue && (value >= 0 || this.IsAllowNegative))
                this.Value = value;
            else
                this.Text = this.Value.ToString();
        }
    }
}
