/*
 * Turns the client's data requests into remoting calls on a server object of type ILeon. OnStart
 * builds the transparent proxy from the settings Majordomo passes and probes it by asking for the
 * server time. Almost every server call goes through call, which puts the signed-in user's code
 * into the logical call context, maps connection failures to a NotOnline Result and records the
 * outcome in IsCanWorking. Query helpers add OrderBy and Top to the parameters, and LimitView cuts
 * the earlier pages on the client. DataTable views pass through captioned, which relabels and
 * hides columns using model attributes and the MuZi and enum caches in EMSBuffers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization;
using Dalsalia.Common.Interoperation;
using Dalsalia.Data.Models;
using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Models.SYS;

namespace Wellario.EMS.ClientsCore
{
    /// <summary>
    /// 客户端访问应用代理类基本实现
    /// </summary>
    public partial class RemoteProxy : IRemoteProxy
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
            // Each private wrapper below forwards unchanged to its On* counterpart in the IRemoteProxy
            // region of this class; no checks are added here.
            return OnViewAsDataTable(quary, password, context);
        }

        /// <summary>
        /// 加载对象
        /// </summary>
        public Result Load(string ModelFullName, string Id)
        {
            // Without IsById, the Id string is treated as a bill number.
            return Load(ModelFullName, Id, false);
        }

        /// <summary>
        /// 加载对象: IsById 时 Id 为对象的 Guid, 否则为编号
        /// </summary>
        public Result Load(string ModelFullName, string Id, bool IsById)
        {
            // With IsById, the string is parsed as a Guid before any server call, so a malformed
            // Id throws a FormatException here instead of returning a failed Result.
            return IsById ? load(ModelFullName, new Guid(Id)) : OnLoad(ModelFullName, Id);
        }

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

        Result FAM_QMJZ(DateTime jzsj, bool hcsp)
        {
            return OnFAM_QMJZ(jzsj, hcsp);
        }

        #region IRemoteProxy 成员

        /// <summary>
        /// Static and shared by all instances, it is set by OnStart and OnEnd, whereas IsCanWorking
        /// belongs to each instance and also changes after each call.
        /// </summary>
        internal static bool IsProxyWorking = false;

        /// <summary>
        /// 服务端(ILeon)的远程代理: tcp://服务器地址:端口/Leon
        /// </summary>
        ILeon mLeon;
        /// <summary>
        /// 本机回调通道(MuziImpl)的端口, 登录时告诉服务端
        /// </summary>
        int mMuziServerPort;

        /// <summary>
        /// 是否服务端出错(连不上、连接断开、传输失败)
        /// </summary>
        internal static bool IsServerFailure(Exception e)
        {
            // Other exception types are not caught by call or by the probes that use this test,
            // and they propagate to the caller.
            return e is RemotingException || e is SocketException || e is IOException || e is SerializationException;
        }

        /// <summary>
        /// 调用服务端(调用上下文带上登录员工的编号, 服务端据此记下操作者); 服务端出错时得到失败的结果
        /// </summary>
        Result call(Func<Result> work)
        {
            try
            {
                // The logical call context flows with the remoting call, so the server can read
                // the user code under the key Sys4CurrentUserCode. It is set before every call so
                // it follows the current session, and it is null before sign-in.
                CallContext.LogicalSetData(nameof(Model.Sys4CurrentUserCode), Majordomo.CurSession == null ? null : Majordomo.CurSession.User.Code);
                Result r = work();
                // A successful reply sets IsCanWorking back to true, which is how
                // Majordomo.IsCanBaseWorking recovers after an outage.
                IsCanWorking = true;
                return r;
            }
            catch (Exception e) when (IsServerFailure(e))
            {
                IsCanWorking = false;
                // A server failure becomes a failed NotOnline Result carrying the exception
                // message, so the caller gets no exception.
                return new Result(ErrorType.NotOnline, e.Message);
            }
        }

        /// <summary>
        /// 查询参数加上排序(OrderBy)
        /// </summary>
        static IDictionary<string, object> orderedInputs(IDictionary<string, object> parameters, string orderBy)
        {
            // Copies the parameters, so the caller's dictionary is never changed, even when
            // LimitView adds Top to the copy.
            IDictionary<string, object> inputs = parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters);
            // For example, parameters with one key plus a non-empty orderBy give a two-key copy.
            // An empty orderBy leaves any OrderBy already in the parameters untouched.
            if (!string.IsNullOrEmpty(orderBy))
                inputs["OrderBy"] = orderBy;
            return inputs;
        }

        /// <summary>
        /// 视图(模型名 viewName)的表格: 与模型属性同名的列以属性的中文名(Model.DisplayName)为标题；
        /// 该属性或列表模型(模型名加 View)中以此标题为名的属性所指的运行参数(MuZi)：列名转换的参数值为列的标题，
        /// 列隐藏的参数值不是特性所给的值时列不显示; 枚举项属性(EMSModelEditControl4YTCmbEnumItems)的列带上枚举项的名称(DisplayNames), 表格显示名称而值仍是编码
        /// </summary>
        static Result captioned(string viewName, Result r)
        {
            // A reply without a DataTable is returned unchanged; with one, the table's columns are
            // changed in place and the same Result is returned.
            DataTable dt = r.Data as DataTable;
            // The view type is looked up by name in the assembly that holds User, and its list
            // type by that name plus View. An unknown name leaves the table as it came.
            Type type = dt == null ? null : typeof(User).Assembly.GetType(viewName);
            Type list = type == null ? null : type.Assembly.GetType(viewName + "View");
            PropertyInfo[] properties = type == null ? new PropertyInfo[0] : type.GetProperties();
            Hashtable names = null;
            if (type != null)
                foreach (DataColumn dc in dt.Columns)
                {
                    PropertyInfo pi = Array.Find(properties, p => p.Name == dc.ColumnName);
                    // Columns without a property of the same name keep their caption and mapping.
                    if (pi == null) continue;
                    dc.Caption = Model.DisplayName(pi);
                    // The array is built before the inner loop, so the list property is found by
                    // the display name and not by any translated caption. The main property is
                    // checked first and the list property second, so a translation from the list
                    // property wins.
                    foreach (PropertyInfo vColumn in new[] { pi, list == null ? null : list.GetProperty(dc.Caption) })
                    {
                        EMSModelViewColumnName2TranslateAttribute vName = vColumn == null ? null : (EMSModelViewColumnName2TranslateAttribute)Attribute.GetCustomAttribute(vColumn, typeof(EMSModelViewColumnName2TranslateAttribute), true);
                        EMSModelViewColumn2Hidden4MuZiAttribute vHidden = vColumn == null ? null : (EMSModelViewColumn2Hidden4MuZiAttribute)Attribute.GetCustomAttribute(vColumn, typeof(EMSModelViewColumn2Hidden4MuZiAttribute), true);
                        MuZi vMuZi;
                        // A MuZi caption applies only when the cached MuZi exists and has a
                        // non-empty Value; the first read of MuZiDics loads it from the server.
                        if (vName != null && vName.columnName2TranslateType == ColumnName2TranslateType.MuZi && EMSBuffers.BDC.MuZis.MuZiDics.TryGetValue(vName.value, out vMuZi) && vMuZi.Value.Length > 0)
                            dc.Caption = vMuZi.Value;
                        // For example, if MuZiCode names a cached MuZi whose Value is 0 while the
                        // attribute's MuZiValue is 1, the column is hidden. If the MuZi is missing
                        // from the cache, the column stays visible.
                        if (vHidden != null && EMSBuffers.BDC.MuZis.MuZiDics.TryGetValue(vHidden.MuZiCode, out vMuZi) && vMuZi.Value != vHidden.MuZiValue)
                            dc.ColumnMapping = MappingType.Hidden;
                    }
                    if (Attribute.IsDefined(pi, typeof(EMSModelEditControl4YTCmbEnumItemsAttribute), true))
                    {
                        // The Id-to-Value table is built once per call and shared by every enum
                        // column of this table.
                        if (names == null)
                        {
                            names = new Hashtable();
                            foreach (KeyValuePair<string, EnumItem> item in EMSBuffers.BDC.Enums.EnumItems)
                                names[item.Key] = item.Value.Value;
                        }
                        dc.ExtendedProperties["DisplayNames"] = names;
                    }
                }
            return r;
        }

        /// <summary>
        /// settings: ServerIP(缺省127.0.0.1)、ServerPort、MuziServerPort; 能取到服务器时间即可工作
        /// </summary>
        public bool OnStart(Hashtable settings)
        {
            string ip = settings["ServerIP"] as string;
            if (string.IsNullOrEmpty(ip))
                ip = "127.0.0.1";
            // A missing MuziServerPort becomes 0 through Convert.ToInt32.
            mMuziServerPort = Convert.ToInt32(settings["MuziServerPort"]);
            // GetObject only builds the proxy without contacting the server, so the time request
            // below is the real connection test.
            mLeon = (ILeon)Activator.GetObject(typeof(ILeon), string.Format("tcp://{0}:{1}/Leon", ip, settings["ServerPort"]));
            try
            {
                // Called directly rather than through call, so failures are caught here and no
                // user code is put into the call context.
                OnGetRemoteDateTime();
                IsCanWorking = true;
            }
            catch (Exception e) when (IsServerFailure(e))
            {
                IsCanWorking = false;
            }
            IsProxyWorking = IsCanWorking;
            // OnProxyWorkingStart is raised only when the probe succeeded.
            if (IsCanWorking && OnProxyWorkingStart != null)
                OnProxyWorkingStart(this, EventArgs.Empty);
            return IsCanWorking;
        }

        public bool OnEnd()
        {
            IsCanWorking = false;
            IsProxyWorking = false;
            if (OnProxyWorkingEnd != null)
                OnProxyWorkingEnd(this, EventArgs.Empty);
            return true;
        }

        public string OnGetSmartUpdate_CurrentVersion
        {
            // This getter and the two methods below call the server outside call, so server
            // failures reach the caller as exceptions; Majordomo's heartbeat relies on that for
            // OnGetRemoteDateTime.
            get { return mLeon.SmartUpdate_CurrentVersion; }
        }

        public Product OnGetCurProduct()
        {
            return mLeon.CurrentProduct;
        }

        public DateTime OnGetRemoteDateTime()
        {
            return mLeon.CurrentTime;
        }

        /// <summary>
        /// 登录; 服务端经 clientAddress 与本机回调端口送来消息. ILeon.SignIn 不收 runMode 与 silent
        /// </summary>
        public Result OnSignIn(long accountId, string userCode, string password, string clientName, string clientAddress, int runMode, bool forceSignIn, bool silent)
        {
            return call(() => mLeon.SignIn(accountId, userCode, password, clientName, clientAddress, mMuziServerPort, forceSignIn, false));
        }

        public void OnSignOut(string userCode)
        {
            // The lambda returns null and the Result is discarded, so a failure only clears
            // IsCanWorking.
            call(() => { mLeon.SignOut(userCode); return null; });
        }

        public Result OnCommitCheck(string billType, string billNo)
        {
            return call(() => mLeon.CommitCheck(billType, billNo));
        }

        public Result OnCommitAntiCheck(string billType, string billNo)
        {
            return call(() => mLeon.CommitAntiCheck(billType, billNo));
        }

        public Result OnCommit(string billType, string commandName, IDictionary<string, object> parameters, string remark)
        {
            return call(() => mLeon.Commit(billType, commandName, parameters, remark));
        }

        public Result OnCommitDelete(string billType, string keyName, object keyValue)
        {
            return call(() => mLeon.CommitDelete(billType, keyName, keyValue));
        }

        public Result OnCommitSave(Model model, bool isNew)
        {
            return call(() => mLeon.CommitSave(model, isNew));
        }

        public Result OnLoad(string billType, string billNo)
        {
            return call(() => mLeon.Load(billType, billNo));
        }

        public Result OnLoad(string billType, Guid id)
        {
            return call(() => mLeon.Load(billType, id));
        }

        /// <summary>
        /// 按创建时间取 billDate 之前(direction -1)或之后(1)的一张单据; ILeon 以人员编号而不以单号、条件与排序筛选, 这里不限人员
        /// </summary>
        public Result OnLoadAnotherBill(string billType, int direction, DateTime billDate, string billNo, string filter, string orderBy)
        {
            return call(() => mLeon.LoadAnotherBill(billType, direction, billDate, null, null, null));
        }

        public Result OnQuery(string billType, string queryName, IDictionary<string, object> parameters, bool loadDetails)
        {
            return call(() => mLeon.Query(billType, queryName, parameters, loadDetails));
        }

        /// <summary>
        /// filter 为服务端预定义的视图(查询)名, orderBy 为排序
        /// </summary>
        public Result OnViewAsDataTable(string viewName, string filter, string orderBy)
        {
            // The filter is sent as the query name, and the reply then passes through captioned.
            return captioned(viewName, call(() => mLeon.ViewAsDataTable(viewName, filter, orderedInputs(null, orderBy), null)));
        }

        public Result OnViewAsDataTable(string viewName, string queryName, IDictionary<string, object> parameters, string orderBy)
        {
            return captioned(viewName, call(() => mLeon.ViewAsDataTable(viewName, queryName, orderedInputs(parameters, orderBy), null)));
        }

        public Result OnViewAsDataSet(string viewName, string queryName, IDictionary<string, object> parameters, string orderBy)
        {
            // DataSet replies do not pass through captioned; only DataTable views get captions.
            return call(() => mLeon.ViewAsDataSet(viewName, queryName, orderedInputs(parameters, orderBy), null));
        }

        public Result OnFAM_QMJZ(DateTime periodDate, bool isReverse)
        {
            return call(() => mLeon.FAM_QMJZ(periodDate, isReverse));
        }

        public void OnAssignMessage(CommMessage message)
        {
            call(() => { mLeon.AssignMessage(message); return null; });
        }

        public Result GetOnlineUserCodes()
        {
            return call(() => mLeon.GetOnlineUserCodes());
        }

        #endregion

        #region 查询
        /// <summary>
        /// 查询为 DataSet; 服务端出错时为空的 DataSet. ViewAsDataSet 没有 onlineValidate
        /// </summary>
        public DataSet View(ModelCollectionInfo mci, bool onlineValidate)
        {
            SimpleQuery sq = mci.Query;
            Result r = OnViewAsDataSet(sq.ModelFullName, sq.QueryName, sq.Parameters, mci.OrderByString);
            return r.Data as DataSet ?? new DataSet();
        }

        /// <summary>
        /// 分页查询: 每页 limit 条, 取第 page 页(从1起). 结果为模型列表; 查询指定了列时为只含这些列的 DataSet
        /// </summary>
        public Result LimitView(ModelCollectionInfo mci, int limit, int page, bool onlineValidate)
        {
            SimpleQuery sq = mci.Query;
            IDictionary<string, object> inputs = orderedInputs(sq.Parameters, mci.OrderByString);
            // Top asks the server for everything up to the end of the wanted page, and the earlier
            // pages are cut on the client. For example, limit 20 and page 3 give Top 60 and skip
            // 40, leaving rows 41 to 60.
            inputs["Top"] = limit * page;
            // Without listed fields the reply is a model list from Query; with listed fields it
            // comes from ViewAsDataSet and is trimmed below.
            Result r = sq.Fields.Count == 0
                ? call(() => mLeon.Query(sq.ModelFullName, sq.QueryName, inputs, onlineValidate))
                : call(() => mLeon.ViewAsDataSet(sq.ModelFullName, sq.QueryName, inputs, null));

            //去掉前面各页
            int skip = limit * (page - 1);
            ArrayList list = r.Data as ArrayList;
            if (list != null)
                list.RemoveRange(0, Math.Min(skip, list.Count));
            DataSet ds = r.Data as DataSet;
            if (ds != null)
                foreach (DataTable dt in ds.Tables)
                {
                    // Rows are removed from the back, so each removal leaves the indexes still to
                    // be removed in place; columns not named in Fields are removed the same way.
                    for (int i = Math.Min(skip, dt.Rows.Count) - 1; i >= 0; i--)
                        dt.Rows.RemoveAt(i);
                    for (int i = dt.Columns.Count - 1; i >= 0; i--)
                        if (!sq.Fields.Contains(dt.Columns[i].ColumnName))
                            dt.Columns.RemoveAt(i);
                }
            return r;
        }
        #endregion
    }
}
