namespace Wellario.Common.WinForms
{
    /// <summary>
    /// 数字输入框
    /// </summary>
    public class Nud : System.Windows.Forms.NumericUpDown
    {
        /// <summary>
        /// 有焦点时文本的改变都是用户的录入：Mono 的 NumericUpDown 在程序设置了相同的文本后把下一次键入当作程序的改变，
        /// 只键入一个字符而未按回车时 Value 仍是旧值
        /// </summary>
        protected override void OnTextBoxTextChanged(object source, System.EventArgs e)
        {
            base.OnTextBoxTextChanged(source, e);
            if (ContainsFocus) UserEdit = true;
        }
    }
}
