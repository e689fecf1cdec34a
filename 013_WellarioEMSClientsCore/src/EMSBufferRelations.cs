/*
 * Extension members that derive links between models from the EMSBuffers caches and the remote
 * proxy. Each Spec property calls specOf, which finds the spec whose code prefix is the longest
 * one the given code starts with. BilayerParent.Subs sends a server query on every read. User.Shop
 * and Subordinates scan the buffered lists. The Session members pass through to the logged-in
 * user.
 */
using System;
using System.Collections;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.HRM;

namespace Wellario.EMS.ClientsCore
{
    /// <summary>
    /// 模型之间的关联, 由缓存(EMSBuffers)求得: 配置项的规格(编号以规格的编号前缀开头)、二级父项的子项、
    /// 员工与会话的门店、部门负责人及其下属
    /// </summary>
    public static class EMSBufferRelations
    {
        /// <summary>
        /// specs 中编号前缀是 code 开头(取最长)的规格, 没有时为 null
        /// </summary>
        static T specOf<T>(IEnumerable specs, string code, Func<T, string> codePre) where T : class
        {
            // Example: given prefixes "01" and "0102", code "010203" finds "0102" and code "03"
            // finds null. When two prefixes have the same length, the strict > keeps the first
            // one.
            T found = null;
            foreach (T spec in specs)
            {
                string pre = codePre(spec);
                // Null or empty prefixes are skipped, since an empty prefix would match every
                // code.
                if (!string.IsNullOrEmpty(pre) && code.StartsWith(pre) && (found == null || pre.Length > codePre(found).Length))
                    found = spec;
            }
            return found;
        }

        /// <summary>
        /// A C# extension block, so item.Spec reads like an instance property of EnumItem.
        /// </summary>
        extension(EnumItem item)
        {
            /// <summary>
            /// 枚举规格
            /// </summary>
            public EnumSpec Spec => specOf<EnumSpec>(EMSBuffers.BDC.Enums.EnumSpecs, item.Code, s => s.CodePre);
        }

        extension(BilayerParent parent)
        {
            /// <summary>
            /// 两级数据规格
            /// </summary>
            public BilayerSpec Spec => specOf<BilayerSpec>(EMSBuffers.BDC.Bilayers.BilayerSpecs, parent.Code, s => s.CodePre);

            /// <summary>
            /// 子项(父项编号为该父项的编号)
            /// </summary>
            public BilayerSub[] Subs
            {
                get
                {
                    // A new remote query runs on every read of Subs; nothing is cached.
                    SimpleQuery sq = new SimpleQuery(typeof(BilayerSub).FullName, "");
                    sq.Parameters["ParentCode"] = parent.Code;
                    ArrayList subs = Majordomo.CurRemoteProxy.LimitView(new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending), 9999, 1, false).Data as ArrayList;
                    // Data that is null or not an ArrayList gives an empty array instead of null.
                    return subs == null ? new BilayerSub[0] : (BilayerSub[])subs.ToArray(typeof(BilayerSub));
                }
            }
        }

        extension(BilayerSub sub)
        {
            /// <summary>
            /// 两级数据规格: 其父项的规格
            /// </summary>
            public BilayerSpec Spec => specOf<BilayerSpec>(EMSBuffers.BDC.Bilayers.BilayerSpecs, sub.ParentCode, s => s.CodePre);
        }

        extension(User user)
        {
            /// <summary>
            /// 所在门店, 不在门店缓存中时为 null
            /// </summary>
            public Shop Shop
            {
                get
                {
                    // Returns the first buffered shop with a matching code; null entries are
                    // skipped.
                    foreach (Shop shop in EMSBuffers.GSS.Shops)
                        if (shop != null && shop.Code == user.ShopCode)
                            return shop;
                    return null;
                }
            }

            /// <summary>
            /// 下属: 上级为该员工的员工
            /// </summary>
            public ArrayList Subordinates
            {
                get
                {
                    ArrayList subordinates = new ArrayList();
                    // Only direct subordinates are found, and each read builds a new list.
                    foreach (User u in EMSBuffers.HRM.Users)
                        if (u.HigherUserCode == user.Code)
                            subordinates.Add(u);
                    return subordinates;
                }
            }
        }

        extension(Session session)
        {
            /// <summary>
            /// 登录员工所在门店
            /// </summary>
            public Shop Shop => session.User.Shop;

            /// <summary>
            /// 部门负责人: 登录员工本人, 其下属为他所负责的员工
            /// </summary>
            public User DepartmentHeader => session.User;
        }
    }
}
