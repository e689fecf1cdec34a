/*
 * Stand-in for the EMS front server: a console program that publishes ILeon over .NET Remoting TCP at
 * tcp://127.0.0.1:<Port>/Leon (settings in LeonServer.exe.config, each can be overridden as key=value
 * on the command line) and keeps the models in SQLite (Store). Sign-in checks HRM_User; signed-in
 * clients get messages through their IMuzi at tcp://<client address>:<its port>/<MuziUri>. A client's
 * RemoteProxy puts the signed-in user's code into each call's logical call context (Sys4CurrentUserCode):
 * saves and checks record that user and shop in the model's fields, codes come from Coder, and each save,
 * check, anti-check and delete is written to SYS_OperationLog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using Dalsalia.Common.Interoperation;
using Dalsalia.Data.Attributes;
using Dalsalia.Data.Models;
using Wellario.EMS.Models;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.SYS;

namespace LeonServer
{
    public class Leon : MarshalByRefObject, ILeon
    {
        /// <summary>
        /// The one store behind every remote call, set once in the constructor.
        /// </summary>
        readonly Store mStore;
        /// <summary>
        /// Path segment appended to each client's address and port when SignIn builds that client's
        /// IMuzi proxy.
        /// </summary>
        readonly string mMuziUri;
        /// <summary>
        /// Keyed by user code, so a second sign-in with the same code replaces the earlier session
        /// and callback; remoting calls arrive on several threads, so every access locks this
        /// dictionary.
        /// </summary>
        readonly Dictionary<string, Tuple<Session, IMuzi>> mOnline = new Dictionary<string, Tuple<Session, IMuzi>>();

        public Leon(Store store, string muziUri)
        {
            mStore = store;
            mMuziUri = muziUri;
        }

        /// <summary>
        /// A null lease never expires, so the lifetime service never disconnects the published Leon
        /// while the process runs.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        #region 启动
        static void Main(string[] args)
        {
            // All appSettings keys are taken first; command-line arguments then override them,
            // e.g. "Port=9000" replaces the configured Port. Arguments without "=" are ignored.
            Dictionary<string, string> set = ConfigurationManager.AppSettings.AllKeys.ToDictionary(k => k, k => ConfigurationManager.AppSettings[k]);
            foreach (string a in args.Where(x => x.Contains("=")))
                set[a.Substring(0, a.IndexOf('='))] = a.Substring(a.IndexOf('=') + 1);
            // A missing DatabaseFile, Port, SeedFile, SqlFolder or MuziUri key throws
            // KeyNotFoundException; relative file names are resolved against the program's
            // directory.
            string dir = AppDomain.CurrentDomain.BaseDirectory, db = Path.Combine(dir, set["DatabaseFile"]);
            int port = int.Parse(set["Port"]);
            Start(port, db, Path.Combine(dir, set["SeedFile"]), Path.Combine(dir, set["SqlFolder"]), set["MuziUri"]);
            Console.WriteLine("LeonServer: ILeon at tcp://127.0.0.1:{0}/Leon, database {1}", port, db);
            // Keeps the process alive; the channel serves incoming calls on its own threads.
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// 打开数据库（空库时装入种子文件），在 127.0.0.1:port 上以 "Leon" 发布（每个进程一个）
        /// </summary>
        public static Leon Start(int port, string databaseFile, string seedFile, string sqlFolder, string muziUri = "Muzi")
        {
            Store store = new Store(databaseFile, sqlFolder);
            // The seed is loaded only into an empty database and only if the file exists, so a
            // restart keeps the saved data.
            if (store.IsEmpty && File.Exists(seedFile)) store.LoadSeed(seedFile);
            // The channel name includes the port, so each port gets its own name. Full type
            // filtering lets the binary server formatter deserialise the complete range of
            // argument types, including object references.
            TcpChannel channel = new TcpChannel(new Hashtable { { "name", "leon" + port }, { "port", port }, { "bindTo", "127.0.0.1" }, { "machineName", "127.0.0.1" } },
                new BinaryClientFormatterSinkProvider(), new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full });
            ChannelServices.RegisterChannel(channel, false);
            Leon leon = new Leon(store, muziUri);
            // Publishes this instance as a singleton under "Leon", exposed to clients as ILeon.
            RemotingServices.Marshal(leon, "Leon", typeof(ILeon));
            return leon;
        }
        #endregion

        static Result Ok(object data)
        {
            return new Result(ErrorType.Succeed, data);
        }

        static Result Do(Func<object> work)
        {
            // The inner exception's message is preferred, so a failure wrapped by a reflection
            // call, such as a TargetInvocationException, reports its real cause.
            try { return Ok(work()); }
            catch (Exception e) { return new Result(ErrorType.OperationFailed, (e.InnerException ?? e).Message); }
        }

        /// <summary>
        /// Builds the one-entry equality condition that the Store's Load and Select calls take.
        /// </summary>
        static IDictionary<string, object> Where(string key, object value)
        {
            return new Dictionary<string, object> { { key, value } };
        }

        #region 会话
        public DateTime CurrentTime
        {
            get { return DateTime.Now; }
        }

        public Product CurrentProduct
        {
            get { return new Product("EMS", typeof(ILeon).Assembly.GetName().Version.Major, 0, Environment.MachineName, "", "", "", "", "", ""); }
        }

        public string SmartUpdate_CurrentVersion
        {
            get { return typeof(ILeon).Assembly.GetName().Version.ToString(); }
        }

        /// <summary>
        /// 以员工编号与密码核对 HRM_User；成功时 Data 为 Session（员工及其 HRM_UserPurview）
        /// </summary>
        public Result SignIn(long shopCode, string userCode, string userPassword, string clientHostName, string clientIp, int clientMuziServerPort, bool isForce, bool isDataCompressed)
        {
            try
            {
                // A null code or password is compared as an empty string; the stored password must
                // match exactly.
                User user = mStore.Load(typeof(User), Where("Code", userCode ?? "")).Cast<User>().FirstOrDefault();
                if (user == null || user.Password != (userPassword ?? ""))
                    return new Result(ErrorType.UnlawfulAccess, "员工编号或密码错误");
                // purview is null when the user has no HRM_UserPurview row.
                UserPurview purview = mStore.Load(typeof(UserPurview), Where("Code", user.Code)).Cast<UserPurview>().FirstOrDefault();
                Session session = new Session(user, purview, DateTime.Now) { IsDataCompressed = isDataCompressed };
                // A port of 0 or less means the client gets no messages; its entry then holds a
                // null IMuzi.
                IMuzi muzi = clientMuziServerPort > 0 ? (IMuzi)Activator.GetObject(typeof(IMuzi), string.Format("tcp://{0}:{1}/{2}", clientIp, clientMuziServerPort, mMuziUri)) : null;
                lock (mOnline) mOnline[user.Code] = Tuple.Create(session, muzi);
                return Ok(session);
            }
            catch (Exception e)
            {
                return new Result(ErrorType.OperationFailed, e.Message);
            }
        }

        public void SignOut(string userCode)
        {
            // A null code removes the "" entry, if any.
            lock (mOnline) mOnline.Remove(userCode ?? "");
        }

        public Result GetOnlineUserCodes()
        {
            // The keys are copied inside the lock, so later sign-ins do not change the returned
            // list.
            lock (mOnline) return Ok(new ArrayList(mOnline.Keys));
        }

        /// <summary>
        /// 交给收信员工（未指定时交给全部在线员工）的 IMuzi，在另一线程上送出
        /// </summary>
        public void AssignMessage(CommMessage message)
        {
            // Targets are gathered under the lock but called outside it, each on a pool thread, so
            // a slow or unreachable client holds up neither the caller nor sign-ins; its failure
            // is only written to the console. An empty receiver code addresses every online user
            // that has a callback.
            List<IMuzi> targets;
            lock (mOnline)
                targets = mOnline.Where(kv => string.IsNullOrEmpty(message.RecieveUserCode) || kv.Key == message.RecieveUserCode)
                    .Select(kv => kv.Value.Item2).Where(m => m != null).ToList();
            foreach (IMuzi muzi in targets)
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { muzi.RecieveMessages(new ArrayList { message }); }
                    catch (Exception e) { Console.WriteLine("AssignMessage: " + e.Message); }
                });
        }
        #endregion

        #region 数据
        public Result CommitSave(Model model, bool backSavedModel)
        {
            // The caller is looked up once, so the stamped fields and the log name the same user.
            User user = Caller();
            Result done = Do(() =>
            {
                // Stamping and numbering come before Save, so the stored row holds the user fields
                // and the new code.
                Stamp(model, user);
                Coder.Number(mStore, model, user == null ? 0 : user.ShopCode);
                mStore.Save(model);
                return backSavedModel ? model : null;
            });
            // Code and Id are read after the save, so a code assigned by Coder appears in the log;
            // a model without either property logs an empty string.
            PropertyInfo code = model.GetType().GetProperty("Code"), id = model.GetType().GetProperty("Id");
            return Logged(done, user, model.GetType().FullName, model.IsNew ? "新增" : "修改", code == null ? null : code.GetValue(model, null), id == null ? null : id.GetValue(model, null), model.DataEditReport(true));
        }

        /// <summary>
        /// 按键删除；按 Id 删除时日志的单据编号取删除前该行的编号
        /// </summary>
        public Result CommitDelete(string modelFullName, string keyFieldName, object keyValue)
        {
            // Deleting by a key other than Id logs that key as the code; deleting by Id reads the
            // row's Code first, because after the delete the row is gone.
            object code = keyFieldName == "Id" ? null : keyValue;
            Result done = Do(() =>
            {
                Type t = Store.ModelType(modelFullName);
                DataTable found = code == null ? mStore.Select(t, Where(keyFieldName, keyValue)) : null;
                if (found != null && found.Rows.Count > 0 && found.Columns.Contains("Code")) code = found.Rows[0]["Code"];
                return mStore.Delete(t, keyFieldName, keyValue);
            });
            // The Id is logged only for a delete by Id; the description reads like "Code：X".
            return Logged(done, Caller(), modelFullName, "删除", code, keyFieldName == "Id" ? keyValue : null, keyFieldName + "：" + keyValue);
        }

        public Result Load(string modelFullName, string code)
        {
            return LoadOne(modelFullName, Where("Code", code));
        }

        public Result Load(string modelFullName, Guid id)
        {
            return LoadOne(modelFullName, Where("Id", id));
        }

        Result LoadOne(string modelFullName, IDictionary<string, object> key)
        {
            return Do(() =>
            {
                ArrayList found = mStore.Load(Store.ModelType(modelFullName), key);
                // Not finding the row is raised as an exception, so Do returns OperationFailed
                // with this message.
                if (found.Count == 0 || found[0] == null) throw new KeyNotFoundException("未找到: " + modelFullName + " " + key.Values.First());
                return found[0];
            });
        }

        /// <summary>
        /// 按创建时间取前一张（-1）、当前（0）或后一张（1）单据，非空的人员编号为条件
        /// </summary>
        public Result LoadAnotherBill(string billFullName, int position, DateTime curBillCreateTime, string createUserCode, string chargeUserCode, string checkUserCode)
        {
            // position -1 gives "Sys4CreateTime<" ordered "Sys4CreateTime DESC" with Top 1, which
            // is the latest bill created before the current one; 1 gives "Sys4CreateTime>" in
            // ascending order, which is the earliest bill after it; 0 gives "Sys4CreateTime=".
            Dictionary<string, object> inputs = new Dictionary<string, object> {
                { "Sys4CreateTime" + (position < 0 ? "<" : position > 0 ? ">" : "="), curBillCreateTime },
                { "OrderBy", "Sys4CreateTime" + (position < 0 ? " DESC" : "") }, { "Top", 1 } };
            if (!string.IsNullOrEmpty(createUserCode)) inputs["Sys4CreateUserCode"] = createUserCode;
            if (!string.IsNullOrEmpty(chargeUserCode)) inputs["ChargeUserCode"] = chargeUserCode;
            if (!string.IsNullOrEmpty(checkUserCode)) inputs["CheckUserCode"] = checkUserCode;
            return LoadOne(billFullName, inputs);
        }

        /// <summary>
        /// 查询模型：Data 为模型列表（模型不能由数据行建立时为 DataTable）
        /// </summary>
        public Result Query(string modelFullName, string operationName, IDictionary<string, object> inputValues, bool onlineValidate)
        {
            return Do(() =>
            {
                Type t = Store.ModelType(modelFullName);
                DataTable dt = mStore.View(t, operationName, inputValues);
                // Store.Models gives null when rows cannot become models of t; the raw DataTable
                // is returned then.
                return (object)Store.Models(t, dt) ?? dt;
            });
        }

        public Result ViewAsDataTable(string modelFullName, string predefineViewCode, string permissionName)
        {
            // The predefined view is run as an operation with no input values.
            return ViewAsDataTable(modelFullName, predefineViewCode, null, permissionName);
        }

        public Result ViewAsDataTable(string modelFullName, string operationName, IDictionary<string, object> inputValues, string permissionName)
        {
            return Do(() => mStore.View(Store.ModelType(modelFullName), operationName, inputValues));
        }

        public Result ViewAsDataSet(string modelFullName, string operationName, IDictionary<string, object> inputValues, string permissionName)
        {
            return Do(() =>
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(mStore.View(Store.ModelType(modelFullName), operationName, inputValues));
                return ds;
            });
        }

        /// <summary>
        /// 操作由 SQL 文件 operationName.sql 执行，inputValues 为其 @参数
        /// </summary>
        public Result Commit(string modelFullName, string operationName, IDictionary<string, object> inputValues, string permissionName)
        {
            // Unlike most data calls, this one is not wrapped in Do: an exception from Run reaches
            // the caller as is, and only a null result becomes SupportFailed.
            object done = mStore.Run(operationName, inputValues);
            return done == null ? new Result(ErrorType.SupportFailed, "不支持的操作: " + operationName) : Ok(done);
        }

        public Result CommitCheck(string billFullName, string billCode)
        {
            return LoggedCheck(billFullName, billCode, true);
        }

        public Result CommitAntiCheck(string billFullName, string billCode)
        {
            return LoggedCheck(billFullName, billCode, false);
        }

        Result LoggedCheck(string billFullName, string billCode, bool isChecked)
        {
            User user = Caller();
            Result done = Check(billFullName, billCode, isChecked, user);
            // On success the Id comes from the bill reloaded by Check, which is cast to Bill.
            return Logged(done, user, billFullName, isChecked ? "审核" : "逆审", billCode, done.Succeed ? ((Wellario.EMS.Models.Bill)done.Data).Id : (object)null, "");
        }

        Result Check(string billFullName, string billCode, bool isChecked, User user)
        {
            try
            {
                // SetChecked returns false when no bill with this code is in the opposite state;
                // an anti-check clears the check time and passes no user.
                if (!mStore.SetChecked(Store.ModelType(billFullName), billCode, isChecked, isChecked ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : "", isChecked ? user : null))
                    return new Result(ErrorType.OperationFailed, (isChecked ? "没有待审核的单据: " : "没有已审核的单据: ") + billCode);
                // Stock and postings run with +1 on check and -1 on anti-check, so an anti-check
                // reverses what the check posted.
                mStore.PostStock(Store.ModelType(billFullName), billCode, isChecked ? 1 : -1);
                mStore.Post(Store.ModelType(billFullName), billCode, isChecked ? 1 : -1);
            }
            catch (Exception e)
            {
                return new Result(ErrorType.OperationFailed, e.Message);
            }
            // Returns the reloaded bill, carrying its new checked state.
            return Load(billFullName, billCode);
        }

        /// <summary>
        /// 期末结账：各未结束的会计期间在 endtime 结束，并由 endtime 开始编号加一的下一期间；Data 为新期间列表
        /// </summary>
        public Result FAM_QMJZ(DateTime endtime, bool autoJZSY)
        {
            return Do(() =>
            {
                // Open periods are those with no EndTime.
                ArrayList opened = mStore.Load(typeof(AccPCalendar), Where("EndTime", null)), next = new ArrayList();
                if (opened.Count == 0) throw new InvalidOperationException("没有未结账的会计期间");
                List<Model> changed = new List<Model>();
                foreach (AccPCalendar cur in opened)
                {
                    // Any open period starting at or after endtime aborts the whole call, and
                    // nothing has been saved at that point.
                    if (endtime <= cur.StartTime) throw new InvalidOperationException("结账时间须晚于期间开始时间 " + cur.StartTime);
                    cur.EndTime = endtime;
                    // E.g. an open period with NOSAVE_AccPID 3, closed at time T, gets EndTime T
                    // and is followed by a period coded "4" that starts at T, with the same shop
                    // and creator.
                    AccPCalendar n = new AccPCalendar { Code = (cur.NOSAVE_AccPID + 1).ToString(), StartTime = endtime, ShopCode = cur.ShopCode,
                        Sys4CreateUserCode = cur.Sys4CreateUserCode, Acc4Sys4CreateUserName = cur.Acc4Sys4CreateUserName };
                    changed.Add(cur);
                    changed.Add(n);
                    next.Add(n);
                }
                // The closed periods and the new ones are saved together in one call.
                mStore.Save(changed.ToArray());
                return next;
            });
        }
        #endregion

        #region 操作者与操作日志
        /// <summary>
        /// 调用者：客户端（RemoteProxy）在调用上下文的 Sys4CurrentUserCode 中带来的登录员工；没有时为 null
        /// </summary>
        User Caller()
        {
            // The key is "Sys4CurrentUserCode", set by the client proxy for each call.
            string code = CallContext.LogicalGetData(nameof(Model.Sys4CurrentUserCode)) as string;
            // A code that matches no HRM_User also gives null.
            return string.IsNullOrEmpty(code) ? null : mStore.Load(typeof(User), Where("Code", code)).Cast<User>().FirstOrDefault();
        }

        /// <summary>
        /// 保存时在模型有的字段里记下调用者与其门店：创建人（未填时）、最后更新人、门店（为 0 时），单据的经手人（未填时）
        /// </summary>
        static void Stamp(Model model, User user)
        {
            // Without a known caller nothing is stamped and the shop code is left as it is.
            if (user == null) return;
            StampUser(model, "Sys4CreateUserCode", "Acc4Sys4CreateUserName", user, true);
            StampUser(model, "CreateUserCode", "Acc4CreateUserName", user, true);
            StampUser(model, "Sys4LastUpdateUserCode", "Acc4Sys4LastUpdateUserName", user, false);
            // Only bills get the charge user.
            if (model is Wellario.EMS.Models.Bill) StampUser(model, "ChargeUserCode", "Acc4ChargeUserName", user, true);
            PropertyInfo shop = model.GetType().GetProperty("ShopCode");
            // Only a primitive shop code that is 0 is filled; ChangeType converts the user's
            // ShopCode to the property's type, e.g. 12 goes into an int property as 12.
            if (shop != null && shop.PropertyType.IsPrimitive && Convert.ToInt64(shop.GetValue(model, null)) == 0)
                shop.SetValue(model, Convert.ChangeType(user.ShopCode, shop.PropertyType), null);
        }

        static void StampUser(Model model, string codeField, string nameField, User user, bool onlyEmpty)
        {
            PropertyInfo code = model.GetType().GetProperty(codeField), name = model.GetType().GetProperty(nameField);
            // A missing or non-string code property is skipped; with onlyEmpty an existing creator
            // or charge user is kept, while the last updater is always overwritten.
            if (code == null || code.PropertyType != typeof(string) || onlyEmpty && !string.IsNullOrEmpty((string)code.GetValue(model, null))) return;
            code.SetValue(model, user.Code, null);
            // The name is written only when the model has that name property.
            if (name != null) name.SetValue(model, user.Name, null);
        }

        /// <summary>
        /// 操作成功时记入操作日志（SYS_OperationLog）：对象（表名、表说明）、动作、说明、单据编号与索引编号、门店与操作人员
        /// </summary>
        Result Logged(Result done, User user, string modelFullName, string action, object keyCode, object keyId, string description)
        {
            // Failed results pass through unlogged.
            if (!done.Succeed) return done;
            // The attribute is looked up with inheritance, so a derived model such as
            // OrganCustomer logs the table declared by its base type.
            ModelDataAttribute a = (ModelDataAttribute)Attribute.GetCustomAttribute(Store.ModelType(modelFullName), typeof(ModelDataAttribute), true);
            // A call with no known caller is logged with shop 0 and an empty user code and name.
            mStore.Save(new OperationLog { ModelCode = a.TableName, ModelName = a.TableDescription, Action = action, Description = description ?? "",
                KeyCode = Convert.ToString(keyCode), KeyId = Convert.ToString(keyId), ShopCode = user == null ? 0 : user.ShopCode,
                UserCode = user == null ? "" : user.Code, Acc4UserName = user == null ? "" : user.Name });
            return done;
        }
        #endregion
    }
}
