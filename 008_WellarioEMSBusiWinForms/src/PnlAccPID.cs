namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 会计期间选择面板（即会计期间范围选择面板PnlAccPIDScope）
    /// </summary>
    public class PnlAccPID : PnlAccPIDScope
    {
    }
}
