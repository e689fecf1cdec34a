using System;

namespace Wellario.EMS.BusiWinForms.GSS
{
    /// <summary>
    /// 定义单据头表查看指定记录的操作历史的接口。
    /// </summary>
    public interface IFBFHV
    {
        /// <summary>
        /// 查看指定单据记录在指定时间段内的操作历史记录。
        /// 用于单据头表查看指定记录的操作历史。
        /// </summary>
        /// <param name="targetIntID">指定的记录所附带的整型属性值。</param>
        /// <param name="startTime">对象操作历史筛选条件中设置的起始时间。</param>
        /// <param name="endTime">对象操作历史筛选条件中设置的终止时间。</param>
        /// <returns>操作结果。</returns>
        Dalsalia.Common.Interoperation.Result ViewHistory(int targetIntID, DateTime startTime, DateTime endTime);

        /// <summary>
        /// 根据指定的业务关键字，呈现业务单的表示层模型。
        /// </summary>
        /// <param name="keyModel">业务关键字。</param>
        void PresentKeyModel(string keyModel);
    }
}
