using System;

namespace Dalsalia.Data.SQL
{
    /// <summary>
    /// 查询的排序条件（接口传递用；调用者未使用其成员）
    /// </summary>
    [Serializable]
    public class SQLOrderByCondition
    {
    }
}
