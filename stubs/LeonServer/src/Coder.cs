/*
 * Stand-in for the EMS front server's numbering: a bill or record saved with an empty code gets the next
 * code of its type (the model that names its table, e.g. CRM.Customer for an OrganCustomer). Bills count
 * per day in GSS_BillCoder (SpecCode, CoderCurDay, CoderAutoCounter) and start with their GSS_BillSpec's
 * CoderRule: rule + yyyyMMdd + a four-digit counter. Records count in GSS_InfoCoder after their
 * GSS_InfoSpec (length, step, shop code in front, numbers with 4 passed over), as FormInfoCoderUpdater
 * shows the next code. A code already in the table is passed over.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dalsalia.Data.Attributes;
using Dalsalia.Data.Models;
using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
using Bill = Wellario.EMS.Models.Bill;
using BillDetail = Wellario.EMS.Models.BillDetail;
using Info = Wellario.EMS.Models.Info;

namespace LeonServer
{
    public static class Coder
    {
        static readonly object mLock = new object();

        /// <summary>
        /// 单据或资料未填编号时取下一编号；单据的明细（ParentBillCode）及明细扩展行（单据类型名+Code）随之改用它
        /// </summary>
        public static void Number(Store store, Model m, long shopCode)
        {
            PropertyInfo p = m.GetType().GetProperty("Code");
            if (!(m is Bill || m is Info) || p == null || p.PropertyType != typeof(string) || !string.IsNullOrEmpty((string)p.GetValue(m, null))) return;
            Type t = m.GetType(); // 编码按数据表：取声明表的类型（如 OrganCustomer 的 Customer）
            while (!Attribute.IsDefined(t, typeof(ModelDataAttribute), false)) t = t.BaseType;
            string code;
            lock (mLock)
                do code = m is Bill ? NextBillCode(store, t) : NextInfoCode(store, t, shopCode);
                while (store.Select(t, new Dictionary<string, object> { { "Code", code } }).Rows.Count > 0); // 越过已有的编号
            p.SetValue(m, code, null);
            if (m is Bill)
                foreach (BillDetail d in ((Bill)m).Details)
                {
                    d.ParentBillCode = code;
                    foreach (object lister in Store.Listers(d))
                        foreach (object x in (IEnumerable)lister.GetType().GetProperty("List").GetValue(lister, null))
                            x.GetType().GetProperty(m.GetType().Name + "Code")?.SetValue(x, code, null);
                }
        }

        static T First<T>(Store store, string key, object value) where T : class
        {
            return store.Load(typeof(T), new Dictionary<string, object> { { key, value } }).Cast<T>().FirstOrDefault();
        }

        static string NextBillCode(Store store, Type t)
        {
            BillSpec spec = First<BillSpec>(store, "FullCode", t.FullName);
            string specCode = spec == null ? t.Name : spec.Code;
            BillCoder coder = First<BillCoder>(store, "SpecCode", specCode) ?? new BillCoder { SpecCode = specCode };
            int today = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
            if (coder.CoderCurDay != today)
            {
                coder.CoderCurDay = today;
                coder.CoderAutoCounter = 0;
            }
            coder.CoderAutoCounter++;
            store.Save(coder);
            return (spec == null ? "" : spec.CoderRule) + today + coder.CoderAutoCounter.ToString("0000");
        }

        static string NextInfoCode(Store store, Type t, long shopCode)
        {
            string specCode = t.FullName.Substring(typeof(Info).Namespace.Length + 1);
            InfoSpec spec = First<InfoSpec>(store, "Code", specCode) ?? new InfoSpec();
            InfoCoder coder = First<InfoCoder>(store, "Code", specCode) ?? new InfoCoder { Code = specCode };
            do coder.Counter += Math.Max(1, spec.Step);
            while (spec.IsAutoPassUnHappyNumber && coder.Counter.ToString().Contains("4"));
            store.Save(coder);
            return (spec.IsStartWithShopCode ? shopCode.ToString() : "") + coder.Counter.ToString().PadLeft(spec.Length, '0');
        }
    }
}
