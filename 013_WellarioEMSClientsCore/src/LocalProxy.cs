/*
 * Implements ILocalProxy as the local counterpart of RemoteProxy. OnStart and OnEnd switch the
 * public IsCanWorking flag, which Majordomo.IsCanBusinessWorking reads; Majordomo.Init calls
 * OnStart on a new instance each time. OnBuildAboutFileList lists the program's assemblies for the
 * About window. View hands every query to CommitQuery, which throws a not-implemented exception
 * built from resource strings.
 */
using System;
using System.IO;
using System.Linq;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.Models.SYS;
using Wellario.EMS.ClientsCore.Properties;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsCore
{
    

    public partial class LocalProxy : ILocalProxy
    {
        /// <summary>
        /// 当前本地代理是否可用
        /// </summary>
        public bool IsCanWorking;

        public bool OnStart()
        {
            IsCanWorking = true;
            return true;
        }

        public bool OnEnd()
        {
            IsCanWorking = false;
            return true;
        }

        /// <summary>
        /// 关于窗口列出的文件: 程序目录中的程序集
        /// </summary>
        public string[] OnBuildAboutFileList()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Searches only the program directory, not its subfolders, and returns bare file
            // names, with all exe files first and then all dll files.
            return Directory.GetFiles(dir, "*.exe").Concat(Directory.GetFiles(dir, "*.dll")).Select(Path.GetFileName).ToArray();
        }

        /// <summary>
        /// 本地没有数据通道, 查询只经远程代理
        /// </summary>
        Result CommitQuery(string quary, string password)
        {
            throw getNotImplementedException();
        }

        /// <summary>
        /// 未实现的工具函数，有些不需要实现
        /// </summary>
        Exception getNotImplementedException()
        {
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
            // Every call ends in the exception thrown by CommitQuery, so no Result is returned
            // here.
            return CommitQuery(quary, password);
        }
    }
}
