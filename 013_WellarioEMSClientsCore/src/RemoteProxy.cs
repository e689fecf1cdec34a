using System;
using System.Collections;
using Dalsalia.Common.Interoperation;
using Dalsalia.Data.Models;
using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.KPM;
using Wellario.EMS.Models.MBL;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Models.SYS;

namespace Wellario.EMS.ClientsCore
{
    /// <summary>
    /// 客户端访问应用代理类基本实现
    /// </summary>
    public partial class RemoteProxy
    {
        /// <summary>
        /// 当前远程代理是否可用
        /// </summary>
        public bool IsCanWorking;
        /// <summary>
        /// 运行通信消息
        /// </summary>
        Result getDataSetFromQuary(string quary, string password, string context)
        {
            // Each private wrapper below forwards unchanged to its On* counterpart in the other
            // part of this partial class; no checks are added here.
            return OnViewAsDataTable(quary, password, context);
        }

        /// <summary>
        /// 加载对象
        /// </summary>
        public Result Load(string ModelFullName, string Id)
        {
            // Forwards with the third argument fixed to false, so this overload always takes that
            // default.
            return Load(ModelFullName, Id, false);
        }

        /// <summary>
        /// Takes a Guid rather than the string id used by the public Load.
        /// </summary>
        Result load(string ModelFullName, Guid Id)
        {
            return OnLoad(ModelFullName, Id);
        }

        /// <summary>
        /// 提交删除对象
        /// </summary>
        Result commitDelete(string ModelFullName, string Id, object Visitor)
        {
            return OnCommitDelete(ModelFullName, Id, Visitor);
        }

        /// <summary>
        /// NeedValidated is passed through as given; this wrapper does not validate the model
        /// itself.
        /// </summary>
        Result commitSave(Model model, bool NeedValidated)
        {
            return OnCommitSave(model, NeedValidated);
        }
        /// <summary>
        /// 提交进入审核
        /// </summary>
        Result commitCheck(string ModelFullName, string Id)
        {
            return OnCommitCheck(ModelFullName, Id);
        }
        /// <summary>
        /// 提交反审核
        /// </summary>
        Result commitAntiCheck(string ModelFullName, string Id)
        {
            return OnCommitAntiCheck(ModelFullName, Id);
        }


        /// <summary>
        /// Declared but not read anywhere in this part of the class.
        /// </summary>
        int DefaultMessageWaitTime = 10;


        #region 事件声明
        /// <summary>
        /// 代理开始工作
        /// </summary>
        public static event EventHandler OnProxyWorkingStart;
        /// <summary>
        /// 代理结束工作
        /// </summary>
        public static event EventHandler OnProxyWorkingEnd;

        /// <summary>
        /// 开始
        /// </summary>
        bool start(Hashtable host)
        {            
            return OnStart(host);
        }

        /// <summary>
        /// Smart客户端最新发布版本编号
        /// </summary>
        public string GetSmartUpdate_CurrentVersion
        {
            get
            {
                // Fixed string, so every caller gets the same value no matter what is published.
                return "ApplicatioinForV1";
            }
        }
        
        /// <summary>
        /// 派发消息
        /// </summary>
        void AssignMessage(CommMessage message)
        {
            OnAssignMessage(message);
        }
        #endregion

        /// <summary>
        /// Arguments go to OnFAM_QMJZ unchanged and in the same order.
        /// </summary>
        Result FAM_QMJZ(DateTime jzsj, bool hcsp)
        {
            return OnFAM_QMJZ(jzsj, hcsp);
        }

        #region IRemoteProxy 成员

        /// <summary>
        /// Static, so it is shared by every RemoteProxy instance, unlike the per-instance
        /// IsCanWorking.
        /// </summary>
        internal static bool IsProxyWorking = false;

        #endregion
    }
}
