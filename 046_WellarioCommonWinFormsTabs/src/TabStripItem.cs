namespace Wellario.Common.WinForms.Tabs
{
    /// <summary>
    /// 标签条中的一页
    /// </summary>
    public class TabStripItem : System.Windows.Forms.Panel
    {
    }
}
