namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 枚举项列表选择框（即枚举类型多选框CkbEnumItems）
    /// </summary>
    public class LstEnumItems : CkbEnumItems
    {
    }
}
