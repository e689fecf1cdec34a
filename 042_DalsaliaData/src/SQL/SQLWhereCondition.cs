using System;

namespace Dalsalia.Data.SQL
{
    /// <summary>
    /// 查询的 Where 条件（视图查询参数与接口传递用；调用者未使用其成员）
    /// </summary>
    [Serializable]
    public class SQLWhereCondition
    {
    }
}
