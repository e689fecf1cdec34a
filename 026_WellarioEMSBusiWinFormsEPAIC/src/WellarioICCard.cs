namespace Wellario.EMS.ICCard
{
    /// <summary>
    /// 客户的IC卡（由IC卡读写器读写）
    /// </summary>
    public class WellarioICCard
    {
    }
}
