using System;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.Models.SYS;
using Wellario.EMS.ClientsCore.Properties;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsCore
{
    

    public partial class LocalProxy
    {
        /// <summary>
        /// 未实现的工具函数，有些不需要实现
        /// </summary>
        Exception getNotImplementedException()
        {
            // Builds and returns the exception without throwing it; the caller decides whether to
            // throw.
            return new WellarioException(ResEdition_EMSDefault.Exception_NotImplemented,
                ResEdition_EMSDefault.Exception_ProgramFlowException,
                ResEdition_EMSDefault.Message_PriorityBug);
        }

        /// <summary>
        /// 进行数据传输通信交互
        /// </summary>
        /// <param name="quary">查询</param>
        /// <param name="password">渠道密码</param>
        /// <returns>查询结果</returns>
        public Result View(string quary, string password)
        {
            // The arguments are passed through unchanged.
            return CommitQuery(quary, password);
        }
    }
}
