namespace Wellario.EMS.Models
{
    /// <summary>
    /// 标记接口：视图的数据与客户隐私相关
    /// </summary>
    public interface IViewRelatedToCustomerPrivatization
    {
    }
}
