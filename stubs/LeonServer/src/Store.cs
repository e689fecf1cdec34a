/*
 * Stand-in for the EMS front server's storage: keeps the models in one SQLite file (Mono.Data.Sqlite).
 * A model's table is made from its ModelData / ModelPropertyData attributes when first used; saves and
 * deletes run the model's own AE_* SQL, whose SqlParameters are passed on as SQLite parameters. A view
 * or report named N runs the SELECT in <SqlFolder>/N.sql (shipped from 005_WellarioEMSModels/sql);
 * a model whose table name has such a file reads from that SELECT instead of a table. Checking (anti-checking)
 * a bill adds (takes back) the stock rows that <table>_Stock.sql lists for it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Dalsalia.Data.Attributes;
using Dalsalia.Data.Models;
using Mono.Data.Sqlite;
using Newtonsoft.Json.Linq;

namespace LeonServer
{
    public class Store
    {
        static readonly Dictionary<Type, string> mSqlTypes = new Dictionary<Type, string> {
            { typeof(bool), "BIT" }, { typeof(long), "BIGINT" }, { typeof(int), "INT" }, { typeof(short), "SMALLINT" },
            { typeof(byte), "TINYINT" }, { typeof(decimal), "DECIMAL" }, { typeof(double), "FLOAT" }, { typeof(float), "FLOAT" },
            { typeof(DateTime), "DATETIME" }, { typeof(Guid), "GUID" }, { typeof(byte[]), "BLOB" } };
        static Dictionary<string, List<Type>> mTables;

        readonly SqliteConnection mConn;
        readonly string mSqlFolder;
        readonly HashSet<string> mEnsured = new HashSet<string>();

        public Store(string databaseFile, string sqlFolder)
        {
            mConn = new SqliteConnection("Data Source=" + databaseFile);
            mConn.Open();
            mSqlFolder = sqlFolder;
        }

        public bool IsEmpty
        {
            get { return Table("SELECT name FROM sqlite_master", null).Rows.Count == 0; }
        }

        #region 模型与表
        public static Type ModelType(string name)
        {
            Assembly models = typeof(Wellario.EMS.Models.ILeon).Assembly;
            Type t = models.GetType(name) ?? models.GetType("Wellario.EMS.Models." + name);
            if (t == null) throw new ArgumentException("未知的模型: " + name);
            return t;
        }

        public static string TableOf(Type t)
        {
            ModelDataAttribute a = (ModelDataAttribute)Attribute.GetCustomAttribute(t, typeof(ModelDataAttribute), true);
            if (a == null) throw new ArgumentException("模型没有数据表: " + t.FullName);
            return a.TableName;
        }

        /// <summary>
        /// 单据的明细类型（名称加 Detail，以 ParentBillCode 关联单据编号）
        /// </summary>
        public static Type DetailTypeOf(Type t)
        {
            return t.GetProperty("Details") == null ? null : t.Assembly.GetType(t.FullName + "Detail");
        }

        static Dictionary<string, List<Type>> Tables
        {
            get
            {
                if (mTables == null)
                {
                    Type[] types;
                    try { types = typeof(Wellario.EMS.Models.ILeon).Assembly.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                    mTables = types.Where(x => !x.IsAbstract && Attribute.IsDefined(x, typeof(ModelDataAttribute), true) && TableOf(x) != null)
                        .GroupBy(TableOf, StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.ToList(), StringComparer.OrdinalIgnoreCase);
                }
                return mTables;
            }
        }

        string SqlFile(string name)
        {
            return name != null && Regex.IsMatch(name, @"^\w+$") ? Path.Combine(mSqlFolder, name + ".sql") : "";
        }

        string SqlOf(string name)
        {
            string sql = File.ReadAllText(SqlFile(name));
            foreach (KeyValuePair<string, List<Type>> kv in Tables)
                if (Regex.IsMatch(sql, @"\b" + kv.Key + @"\b", RegexOptions.IgnoreCase))
                    kv.Value.ForEach(x => Ensure(x));
            return sql;
        }

        /// <summary>
        /// 建表或补列：列来自带 ModelPropertyData 的属性，保存时再加上插入 SQL 的参数
        /// </summary>
        void Ensure(Type t, SqlParameter[] inserted = null)
        {
            lock (mConn)
            {
                string table = TableOf(t);
                if (File.Exists(SqlFile(table)) || !mEnsured.Add(t.FullName + (inserted == null ? "" : "+"))) return;
                HashSet<string> have = new HashSet<string>(Table("PRAGMA table_info([" + table + "])", null).Rows.Cast<DataRow>()
                    .Select(r => r["name"].ToString()), StringComparer.OrdinalIgnoreCase);
                int had = have.Count;
                List<string> columns = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => Attribute.IsDefined(p, typeof(ModelPropertyDataAttribute), true))
                    .Select(p => new KeyValuePair<string, Type>(p.Name, p.PropertyType))
                    .Concat((inserted ?? new SqlParameter[0]).Select(p => new KeyValuePair<string, Type>(p.ParameterName.TrimStart('@'),
                        p.Value == null || p.Value == DBNull.Value ? typeof(string) : p.Value.GetType())))
                    .Where(c => have.Add(c.Key)).Select(c => "[" + c.Key + "] " + ColumnType(c.Value)).ToList();
                if (had == 0)
                    Exec("CREATE TABLE [" + table + "] (" + string.Join(",", columns) + ")", null);
                else
                    columns.ForEach(c => Exec("ALTER TABLE [" + table + "] ADD COLUMN " + c, null));
            }
        }

        static string ColumnType(Type t)
        {
            Type u = Nullable.GetUnderlyingType(t), b = u ?? t;
            string s;
            if (!mSqlTypes.TryGetValue(b.IsEnum ? typeof(int) : b, out s)) s = "TEXT";
            if (u != null || s == "DATETIME" || s == "GUID" || s == "BLOB") return s;
            return s + (s == "TEXT" ? " DEFAULT ''" : " DEFAULT 0");
        }
        #endregion

        #region 执行
        SqliteCommand Command(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            SqliteCommand cmd = mConn.CreateCommand();
            cmd.CommandText = sql;
            foreach (KeyValuePair<string, object> p in parameters ?? new KeyValuePair<string, object>[0])
            {
                object v = p.Value;
                cmd.Parameters.AddWithValue(p.Key.StartsWith("@") ? p.Key : "@" + p.Key,
                    v == null ? DBNull.Value : v is Guid ? v.ToString() : v is Enum ? Convert.ToInt32(v) : v is decimal ? Convert.ToDouble(v) : v);
            }
            return cmd;
        }

        static IEnumerable<KeyValuePair<string, object>> Parameters(SqlParameter[] ps)
        {
            return ps.Select(p => new KeyValuePair<string, object>(p.ParameterName, p.Value));
        }

        public int Exec(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            lock (mConn)
                using (SqliteCommand cmd = Command(sql, parameters))
                    return cmd.ExecuteNonQuery();
        }

        public DataTable Table(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            lock (mConn)
                using (SqliteCommand cmd = Command(sql, parameters))
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    DataTable dt = new DataTable("Result");
                    dt.Load(reader);
                    return dt;
                }
        }

        T InTransaction<T>(Func<T> work)
        {
            lock (mConn)
                using (SqliteTransaction tx = mConn.BeginTransaction())
                {
                    T r = work();
                    tx.Commit();
                    return r;
                }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 模型的数据：inputs 的键为列名（可带比较符 =、&lt;&gt;、&gt;=、&lt;=、&gt;、&lt;、LIKE、IN（值以逗号分隔）），值为参数；
        /// OrderBy 为排序列（可带 DESC，逗号分隔），Top 为最多行数
        /// </summary>
        public DataTable Select(Type t, IDictionary<string, object> inputs)
        {
            Ensure(t);
            string table = TableOf(t);
            string source = File.Exists(SqlFile(table)) ? "(" + SqlOf(table) + ")" : "[" + table + "]";
            List<string> where = new List<string>();
            Dictionary<string, object> ps = new Dictionary<string, object>();
            string order = "", limit = "";
            foreach (KeyValuePair<string, object> kv in inputs ?? new Dictionary<string, object>())
            {
                if (kv.Key == "OrderBy")
                {
                    order = " ORDER BY " + string.Join(",", kv.Value.ToString().Split(',').Select(o =>
                    {
                        Match om = Regex.Match(o, @"^\s*\[?(\w+)\]?(\s+(ASC|DESC))?\s*$", RegexOptions.IgnoreCase);
                        if (!om.Success) throw new ArgumentException("排序无效: " + o);
                        return "[" + om.Groups[1].Value + "]" + om.Groups[2].Value;
                    }));
                    continue;
                }
                if (kv.Key == "Top")
                {
                    limit = " LIMIT @top";
                    ps["@top"] = Convert.ToInt32(kv.Value);
                    continue;
                }
                Match m = Regex.Match(kv.Key, @"^\[?(\w+)\]?\s*(=|<>|>=|<=|>|<|LIKE|IN)?$", RegexOptions.IgnoreCase);
                if (!m.Success) throw new ArgumentException("查询条件无效: " + kv.Key);
                string column = "[" + m.Groups[1].Value + "]", op = m.Groups[2].Length > 0 ? m.Groups[2].Value : "=";
                if (kv.Value == null)
                    where.Add(column + (op == "<>" ? " IS NOT NULL" : " IS NULL"));
                else if (op.ToUpper() == "IN")
                    where.Add(column + " IN (" + string.Join(",", kv.Value.ToString().Split(',').Select(v => { string n = "@p" + ps.Count; ps[n] = v; return n; })) + ")");
                else
                {
                    string name = "@p" + ps.Count;
                    ps[name] = kv.Value;
                    where.Add(column + " " + op + " " + name);
                }
            }
            return Table("SELECT * FROM " + source + " AS v" + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "") + order + limit, ps);
        }

        /// <summary>
        /// 视图：有 name 对应的 SQL 文件时以 inputs 为 @参数运行它，否则查模型的数据
        /// </summary>
        public DataTable View(Type t, string name, IDictionary<string, object> inputs)
        {
            if (!File.Exists(SqlFile(name))) return Select(t, inputs);
            return Table(SqlOf(name), inputs);
        }

        /// <summary>
        /// 按 SQL 文件执行一项操作，返回影响的行数；没有该文件时返回 null
        /// </summary>
        public object Run(string name, IDictionary<string, object> inputs)
        {
            if (!File.Exists(SqlFile(name))) return null;
            string sql = SqlOf(name);
            return InTransaction(() => Exec(sql, inputs));
        }

        /// <summary>
        /// 由数据行建模型（AE_GetModelInstance）；模型没有该方法时返回 null
        /// </summary>
        public static ArrayList Models(Type t, DataTable dt)
        {
            MethodInfo m = t.GetMethod("AE_GetModelInstance", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, new[] { typeof(DataTable) }, null);
            return m == null ? null : (ArrayList)m.Invoke(null, new object[] { dt });
        }

        /// <summary>
        /// 装载模型，单据带上明细
        /// </summary>
        public ArrayList Load(Type t, IDictionary<string, object> inputs)
        {
            ArrayList list = Models(t, Select(t, inputs));
            if (list == null) throw new NotSupportedException("模型不能由数据行建立: " + t.FullName);
            Type detail = DetailTypeOf(t);
            if (detail != null)
                foreach (object bill in list)
                    if (bill != null)
                    {
                        t.GetProperty("Details").SetValue(bill, Models(detail, Select(detail, new Dictionary<string, object> {
                            { "ParentBillCode", t.GetProperty("Code").GetValue(bill, null) }, { "OrderBy", "InnerOrder" } })), null);
                        foreach (object d in Members(bill, "Details")) LoadListers(d);
                    }
            return list;
        }

        /// <summary>
        /// 明细的扩展列表（NOSAVE_ExList4* 的 XLister，其 List 存 X 行，X 以“明细类型名+Id”关联明细的 Id）
        /// </summary>
        internal static IEnumerable<object> Listers(object detail)
        {
            return detail.GetType().GetProperties().Where(p => p.Name.StartsWith("NOSAVE_ExList4")).Select(p => p.GetValue(detail, null)).Where(l => l != null);
        }

        void LoadListers(object detail)
        {
            foreach (object lister in Listers(detail))
            {
                Type item = lister.GetType().Assembly.GetType(Regex.Replace(lister.GetType().FullName, "Lister$", ""));
                string key = detail.GetType().Name + "Id";
                if (item == null || item.GetProperty(key) == null) continue;
                foreach (object row in Models(item, Select(item, new Dictionary<string, object> { { key, detail.GetType().GetProperty("Id").GetValue(detail, null).ToString() } })) ?? new ArrayList())
                    ((IList)lister.GetType().GetProperty("List").GetValue(lister, null)).Add(row);
            }
        }
        #endregion

        #region 保存与删除
        public void Save(params Model[] models)
        {
            InTransaction(() => { foreach (Model m in models) SaveOne(m); return 0; });
        }

        void SaveOne(Model m)
        {
            SqlParameter[] inserted = m.AE_GetInsertSqlParameters();
            Ensure(m.GetType(), inserted);
            ModelDataAttribute a = (ModelDataAttribute)Attribute.GetCustomAttribute(m.GetType(), typeof(ModelDataAttribute), true);
            if (!string.IsNullOrEmpty(a.TableSplitByFieldFullValue)) // 按字段值分表：表名加 "_值"，列同基表
                Exec("CREATE TABLE IF NOT EXISTS [" + a.TableName + "_" + Convert.ToInt64(m.GetType().GetProperty(a.TableSplitByFieldFullValue).GetValue(m, null)) + "] AS SELECT * FROM [" + a.TableName + "] WHERE 0", null);
            Exec(m.AE_GetDeleteSqlString(), Parameters(m.AE_GetPrimaryKeySqlParameters()));
            Exec(m.AE_GetInsertSqlString(), Parameters(inserted));
            foreach (Model d in Members(m, "Details")) SaveOne(d);
            foreach (object lister in Listers(m))
            {
                foreach (Model d in Members(lister, "List"))
                    if ((bool)d.GetType().GetProperty("Ready4Commit").GetValue(d, null)) SaveOne(d);
                foreach (Model d in Members(lister, "List2Delete"))
                {
                    Ensure(d.GetType());
                    Exec(d.AE_GetDeleteSqlString(), Parameters(d.AE_GetPrimaryKeySqlParameters()));
                }
            }
            foreach (Model d in Members(m, "Details2Delete"))
            {
                Ensure(d.GetType());
                Exec(d.AE_GetDeleteSqlString(), Parameters(d.AE_GetPrimaryKeySqlParameters()));
            }
        }

        static IEnumerable Members(object m, string name)
        {
            PropertyInfo p = m.GetType().GetProperty(name);
            return (p == null || p.PropertyType == typeof(string) ? null : p.GetValue(m, null) as IEnumerable) ?? new object[0];
        }

        /// <summary>
        /// 按键删除，单据连同明细
        /// </summary>
        public int Delete(Type t, string keyFieldName, object keyValue)
        {
            if (!Regex.IsMatch(keyFieldName ?? "", @"^\w+$")) throw new ArgumentException("键无效: " + keyFieldName);
            Dictionary<string, object> key = new Dictionary<string, object> { { keyFieldName, keyValue } };
            Type detail = DetailTypeOf(t);
            return InTransaction(() =>
            {
                if (detail != null)
                    foreach (DataRow bill in Select(t, key).Rows)
                    {
                        Ensure(detail);
                        Exec("DELETE FROM [" + TableOf(detail) + "] WHERE [ParentBillCode]=@code", new Dictionary<string, object> { { "code", bill["Code"] } });
                    }
                return Exec("DELETE FROM [" + TableOf(t) + "] WHERE [" + keyFieldName + "]=@key", new Dictionary<string, object> { { "key", keyValue } });
            });
        }

        /// <summary>
        /// 置或清单据的审核状态与审核人（checker 为 null 时清空）；单据不存在或已在该状态时返回 false
        /// </summary>
        public bool SetChecked(Type t, string billCode, bool isChecked, string checkTime, Wellario.EMS.Models.HRM.User checker)
        {
            Ensure(t);
            return Exec("UPDATE [" + TableOf(t) + "] SET [IsChecked]=@on,[Sys4CheckTime]=@time,[CheckUserCode]=@user,[Acc4CheckUserName]=@name" +
                " WHERE [Code]=@code AND [IsChecked]<>@on", new Dictionary<string, object> { { "on", isChecked }, { "time", checkTime }, { "code", billCode },
                { "user", checker == null ? "" : checker.Code }, { "name", checker == null ? "" : checker.Name } }) > 0;
        }

        /// <summary>
        /// 审核（sign 为 1）或逆审（-1）单据：SQL 文件 表名_Stock.sql 为 @Code 列出的各行（耗材编号、仓库编号、数量、门店）计入耗材库存
        /// </summary>
        public void PostStock(Type t, string billCode, int sign)
        {
            string name = TableOf(t) + "_Stock";
            if (!File.Exists(SqlFile(name))) return;
            DataTable changes = Table(SqlOf(name), new Dictionary<string, object> { { "Code", billCode } });
            Ensure(typeof(Wellario.EMS.Models.INM.MaterialStock));
            InTransaction(() =>
            {
                foreach (DataRow r in changes.Rows)
                    if (Exec("UPDATE [INM_MaterialStock] SET [Number]=[Number]+@n WHERE [MaterialCode]=@m AND [StorehouseEnumItemCode]=@s",
                        new Dictionary<string, object> { { "m", r[0] }, { "s", r[1] }, { "n", sign * Convert.ToDecimal(r[2]) } }) == 0)
                        SaveOne(new Wellario.EMS.Models.INM.MaterialStock { MaterialCode = r[0].ToString(), StorehouseEnumItemCode = r[1].ToString(),
                            Number = sign * Convert.ToDecimal(r[2]), ShopCode = Convert.ToInt32(r[3]) });
                return 0;
            });
        }

        /// <summary>
        /// 审核（sign 为 1）或逆审（-1）单据：SQL 文件 表名_Post.sql 以 @Code、@Sign 把单据的数额计入（取回）它所指的单据与资产
        /// </summary>
        public void Post(Type t, string billCode, int sign)
        {
            Run(TableOf(t) + "_Post", new Dictionary<string, object> { { "Code", billCode }, { "Sign", sign } });
        }
        #endregion

        #region 种子数据
        /// <summary>
        /// 种子文件（JSON）：{ "模型名": [ { "属性名": 值, ... }, ... ], ... }；模型名为全名或
        /// Wellario.EMS.Models 下的名称（如 "HRM.User"），每行建一个模型，设其属性（只读的设 m+名称 字段），按模型的 AE_* SQL 保存
        /// </summary>
        public void LoadSeed(string file)
        {
            JObject root = JObject.Parse(File.ReadAllText(file));
            InTransaction(() =>
            {
                foreach (KeyValuePair<string, JToken> kv in root)
                {
                    Type t = ModelType(kv.Key);
                    foreach (JObject row in kv.Value)
                    {
                        Model m = (Model)Activator.CreateInstance(t);
                        foreach (JProperty p in row.Properties()) SetMember(m, p.Name, p.Value);
                        SaveOne(m);
                    }
                }
                return 0;
            });
        }

        static void SetMember(object m, string name, JToken value)
        {
            PropertyInfo p = m.GetType().GetProperties().FirstOrDefault(x => x.Name == name && x.CanWrite);
            if (p != null)
            {
                p.SetValue(m, value.ToObject(p.PropertyType), null);
                return;
            }
            for (Type t = m.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField("m" + name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    f.SetValue(m, value.ToObject(f.FieldType));
                    return;
                }
            }
            throw new ArgumentException(m.GetType().FullName + " 没有成员 " + name);
        }
        #endregion
    }
}
