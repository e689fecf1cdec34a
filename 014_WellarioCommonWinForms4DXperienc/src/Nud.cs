namespace Wellario.Common.WinForms
{
    /// <summary>
    /// 数字输入框
    /// </summary>
    public class Nud : System.Windows.Forms.NumericUpDown
    {
    }
}
