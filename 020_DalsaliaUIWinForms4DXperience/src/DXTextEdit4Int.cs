/*
 * A DXTextEdit for whole numbers that carries a lower bound, an upper bound and a negative-number
 * flag. The bounds default to -999999999 and 999999999, both well inside the int range, and can be
 * changed freely. IsAllowNegative can only be read.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;
using Dalsalia.Utilities;
using DevExpress.XtraEditors;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 整数输入框
    /// </summary>
    public class DXTextEdit4Int : DXTextEdit
    {
        #region 属性
        /// <summary>
        /// 最小值 ， 可取的下界
        /// </summary>
        private int mMiniValue = -999999999;
        /// <summary>
        /// 最大值 ， 可取的上界
        /// </summary>
        private int mMaxValue = 999999999;
        /// <summary>
        /// 是否允许负数
        /// </summary>
        private bool mIsAllowNegative = false;

        private System.ComponentModel.IContainer components;
        #endregion

        #region 公共属性
        /// <summary>
        /// 最小值 ， 可取的下界
        /// </summary>
        public int MiniValue
        {
            get { return this.mMiniValue; }
            // Stored as given; keeping MiniValue no greater than MaxValue is left to the caller.
            set { this.mMiniValue = value; }
        }
        /// <summary>
        /// 最大值 ， 可取的上界
        /// </summary>
        public int MaxValue
        {
            get { return this.mMaxValue; }
            // Stored as given, with no check against MiniValue.
            set { this.mMaxValue = value; }
        }
        /// <summary>
        /// 是否允许输入负数
        /// </summary>
        public bool IsAllowNegative
        {
            // Returns mIsAllowNegative, false by default; there is no setter.
            get { return mIsAllowNegative; }
        }
        #endregion

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
