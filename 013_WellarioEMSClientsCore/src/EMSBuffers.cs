/*
 * Keeps client-side caches of reference data read from the server, grouped into nested static
 * classes by module. Most caches are a static field behind a property getter. When the field is
 * null, the getter builds a SimpleQuery for one model name and wraps it in a ModelCollectionInfo
 * sorted by Code. It then asks Majordomo.CurRemoteProxy for the data, mostly through LimitView
 * with page 1, stores the result and returns that same object on later reads. Clear and Update
 * methods set fields back to null so the next read queries the server again. Majordomo.Init must
 * have created the remote proxy before any getter here is read.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.ClientsCore.Properties;
using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Models.ASM;

namespace Wellario.EMS.ClientsCore
{
    /// <summary>
    /// 加载到内存中的账簿信息
    /// </summary>
    public static partial class EMSBuffers
    {

        #region 系统缓冲
        /// <summary>
        /// Cached open accounting period; null means not loaded yet or discarded by
        /// UpdateAccPCalendar.
        /// </summary>
        static AccPCalendar mCurrentAccPCalendar;

        /// <summary>
        /// 维护当前会计期间
        /// </summary>
        public static AccPCalendar CurrentAccPCalendar
        {
            get
            {
                if (mCurrentAccPCalendar == null)
                {
                    ModelCollectionInfo mci = new ModelCollectionInfo("FAM.AccPCalendar", "", null);
                    // View hands back an empty DataSet whenever the reply carries no DataSet, so
                    // an unreachable or empty reply ends in the resource error below rather than
                    // in an exception from the proxy.
                    DataSet ds = Majordomo.CurRemoteProxy.View(mci, false);
                    // The current period is the open one (no EndTime). An empty DataSet or no open
                    // period raises the resource error, and the cache stays null so the next read
                    // tries again.
                    DataRow[] opened = ds.Tables.Count > 0 ? ds.Tables[0].Select("EndTime IS NULL") : new DataRow[0];
                    // If several periods have no EndTime, the first row the Select returns is
                    // taken.
                    if (opened.Length > 0 ) 
                        mCurrentAccPCalendar = AccPCalendar.AE_GetModelInstance(opened[0]);
                    else
                        throw new Exception(ResEdition_EMSDefault.Error_NoCurrentAccPCalendar);
                    
                }

                return mCurrentAccPCalendar;
            }
        }

        /// <summary>
        /// Discards the cached period so the next read of CurrentAccPCalendar queries the server
        /// again; without this call a period closed on the server keeps being returned.
        /// </summary>
        public static void UpdateAccPCalendar()
        {
            mCurrentAccPCalendar = null;
        }
        #endregion

        #region 系统监管缓冲(GSS)
        /// <summary>
        ///   GSS类别缓冲
        /// </summary>
        public static class GSS
        {
            /// <summary>
            /// Resets only the shop list; CurrentEMSDB and BillSpecs keep their cached values
            /// because they are not touched here.
            /// </summary>
            public static void Clear()
            {
                mShops = null;
            }

            #region 账簿信息
            /// <summary>
            /// 当前EMS账簿信息
            /// </summary>
            static EMSDB mCurrentEMSDB;
            /// <summary>
            /// 维护当前EMS账簿信息
            /// </summary>
            public static EMSDB CurrentEMSDB
            {
                get
                {
                    if (mCurrentEMSDB == null)
                    {
                        ModelCollectionInfo mci = new ModelCollectionInfo("GSS.EMSDB", "", null);
                        DataSet ds = Majordomo.CurRemoteProxy.View(mci, false);
                        // Takes the first row of the first table. An empty DataSet, which View
                        // returns when the reply holds none, or a table with no rows throws here
                        // and leaves the field null, so every later read tries again.
                        mCurrentEMSDB = EMSDB.AE_GetModelInstance(ds.Tables[0].Rows[0]);
                    }

                    return mCurrentEMSDB;
                }
            }
            #endregion

            #region 企业店铺信息
            /// <summary>
            /// Enterprise shops, loaded on first read and kept until GSS.Clear sets the field back
            /// to null.
            /// </summary>
            static ArrayList mShops;
            /// <summary>
            /// 企业店铺信息
            /// </summary>
            public static ArrayList Shops
            {
                get
                {
                    if (mShops == null)
                    {
                        SimpleQuery sq = new SimpleQuery("GSS.Shop", "");
                        ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                        // Asks for up to 10000 shops ordered by Code; with page 1, LimitView sets
                        // Top to 10000 and skips nothing.
                        Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                        mShops = r.Data as ArrayList;
                        // There are three outcomes: a reply without a list caches an empty list,
                        // an empty list gets the signed-in session's shop, and a non-empty list is
                        // kept as returned. For example, if the server returns 0 shops while
                        // Majordomo.CurSession is set, the cache holds exactly CurSession.Shop.
                        // With no session yet, the empty list is cached and stays empty until
                        // Clear.
                        if (mShops == null)
                            mShops = new ArrayList();
                        else if (mShops.Count == 0)
                        {
                            Session cur = Majordomo.CurSession;
                            if (cur != null)
                                mShops.Add(cur.Shop);
                        }
                    }

                    return mShops;
                }
            }

            /// <summary>
            /// 系统基本账套的编码
            /// </summary>
            public readonly static long ShopCode4Base = 100L;

            #endregion

            #region 企业单据规则
            static ArrayList mBillSpecs;
            /// <summary>
            /// 企业单据规则,缓存下来吧，会少访问一次远程服务器
            /// </summary>
            public static ArrayList BillSpecs
            {
                get
                {
                    if (mBillSpecs == null)
                    {
                        SimpleQuery sq = new SimpleQuery("GSS.BillSpec", "");
                        ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);
                        // Only the first 100 rules by Code are loaded.
                        Result r = Majordomo.CurRemoteProxy.LimitView(mci, 100, 1, false);
                        mBillSpecs = r.Data as ArrayList;
                        // A reply without a list caches an empty list, and it stays cached because
                        // GSS.Clear does not reset mBillSpecs.
                        if (mBillSpecs == null) mBillSpecs = new ArrayList();
                    }

                    return mBillSpecs;
                }
            }
            #endregion

        }
        #endregion

        #region 基本数据(BDC)
        public static partial class BDC
        {
            #region 赋值类别
            public static partial class MuZis
            {
                /// <summary>
                /// Keyed by MuZi.Code. RemoteProxy.captioned looks up column captions and hidden
                /// flags here, using the codes named in model attributes.
                /// </summary>
                static IDictionary<string, MuZi> mMuZis;
                public static IDictionary<string, MuZi> MuZiDics
                {
                    get
                    {
                        if (mMuZis == null)
                        {
                            SimpleQuery sq = new SimpleQuery("BDC.MuZi", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);
                            Result result = Majordomo.CurRemoteProxy.LimitView(mci, 9999, 1, false);

                            // If Data is not an ArrayList, als is null and the foreach throws
                            // before the cache is complete.
                            ArrayList als = result.Data as ArrayList;
                            // The dictionary is created before it is filled; a repeated Code makes
                            // Dictionary.Add throw an ArgumentException partway through the loop.
                            mMuZis = new Dictionary<string, MuZi>();

                            foreach (MuZi item in als)
                            {
                                mMuZis.Add(item.Code, item);
                            }                                                            
                        }

                        return mMuZis;
                    }
                }

                /// <summary>
                /// Runs once before the first member access and gives the same starting state as an
                /// explicit Clear.
                /// </summary>
                static MuZis()
                {
                    Clear();
                }

                /// <summary>
                /// 清除缓存
                /// </summary>
                public static void Clear()
                {
                    mMuZis = null;
                }
            }
            #endregion

            #region 双层结构的赋值类别
            public static partial class Bilayers
            {
                #region 双层结构的规格
                static ArrayList mBilayerSpecs;
                /// <summary>
                /// 双层系统规格
                /// </summary>
                public static ArrayList BilayerSpecs
                {
                    get
                    {
                        if (mBilayerSpecs == null)
                        {
                            SimpleQuery sq = new SimpleQuery("BDC.BilayerSpec", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                            // Same lazy pattern as the enum and CRM spec lists: a reply without a
                            // list is cached as an empty list.
                            Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                            mBilayerSpecs = r.Data as ArrayList;
                            if (mBilayerSpecs == null)
                                mBilayerSpecs = new ArrayList();
                        }

                        return mBilayerSpecs;
                    }
                }
                #endregion

                #region 父项

                /// <summary>
                /// Five lookups filled together by the Parents getter: parents by Id string,
                /// parents grouped by Spec.Code, subs by Id string, subs grouped by Spec.Code, and
                /// the default sub of each Spec.Code.
                /// </summary>
                static IDictionary<string,BilayerParent> mParents;                
                static IDictionary<string,ArrayList> mParents4SameSpecList;
                static IDictionary<string, BilayerSub> mSubs;
                static IDictionary<string, ArrayList> mSubs4SameSpecList;
                //默认子项
                static IDictionary<string, BilayerSub> mSubs4Default;
                /// <summary>
                /// Reading Parents fills all five lookups in one pass, while Subs fills only the
                /// two sub lookups.
                /// </summary>
                static IDictionary<string, BilayerParent> Parents
                {
                    get
                    {
                        if (mParents == null)
                        {
                            SimpleQuery sq = new SimpleQuery("BDC.BilayerParent", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);
                            Result result = Majordomo.CurRemoteProxy.LimitView(mci, 9999, 1, false);   
                         
                            ArrayList als = result.Data as ArrayList;

                            //缓存保存
                            mParents = new Dictionary<string,BilayerParent>();
                            // All five dictionaries are replaced here, including any subs the Subs
                            // getter loaded earlier, so after this read the sub lookups hold only
                            // subs reached through parents.
                            mParents4SameSpecList = new Dictionary<string, ArrayList>();
                            mSubs = new Dictionary<string, BilayerSub>();
                            mSubs4SameSpecList = new Dictionary<string, ArrayList>();
                            mSubs4Default = new Dictionary<string, BilayerSub>();
                            foreach (BilayerParent item in als)
                            {
                                // Keys are Id.ToString(); a repeated parent Id makes Add throw.
                                mParents.Add(item.Id.ToString(),item);
                                
                                // Groups parents by Spec.Code in the order the query returned
                                // them. For example, P1 and P2 with spec A and P3 with spec B give
                                // A -> [P1, P2] and B -> [P3].
                                if (mParents4SameSpecList.ContainsKey(item.Spec.Code))
                                {
                                    mParents4SameSpecList[item.Spec.Code].Add(item);
                                }
                                else
                                {
                                    ArrayList pTemps = new ArrayList();
                                    pTemps.Add(item);
                                    mParents4SameSpecList.Add(item.Spec.Code, pTemps);
                                }

                                //成员下加载子类
                                BilayerSub[] bss = item.Subs;

                                // Each sub is reached through its parent's Subs array; a sub Id
                                // seen twice across parents makes mSubs.Add throw.
                                foreach (BilayerSub itemIn in bss)
                                {
                                    //将子类按ID加载一份
                                    mSubs.Add(itemIn.Id.ToString(), itemIn);
                                    
                                    if (mSubs4SameSpecList.ContainsKey(itemIn.Spec.Code))
                                    {
                                        mSubs4SameSpecList[itemIn.Spec.Code].Add(itemIn);
                                    }
                                    else
                                    {
                                        ArrayList pTemps = new ArrayList();
                                        pTemps.Add(itemIn);
                                        mSubs4SameSpecList.Add(itemIn.Spec.Code, pTemps);
                                    }

                                    // At most one default per Spec.Code: a second IsDefault sub in
                                    // the same spec makes Add throw.
                                    if(itemIn.IsDefault)
                                        mSubs4Default.Add(itemIn.Spec.Code, itemIn);
                                }
                            }
                            
                        }

                        return mParents;
                    }
                }   
                #endregion

                #region 子项
                /// <summary>
                /// 获取最细典型分类
                /// </summary>
                static IDictionary<string, BilayerSub> Subs
                {
                    get
                    {
                        // If Parents has already run, mSubs already holds every parent's subs, so
                        // this query is skipped.
                        if (mSubs == null)
                        {
                            // When this getter loads on its own, only the Id lookup and the
                            // grouped sub lookup are filled; mSubs4Default and the parent lookups
                            // stay as they were.
                            SimpleQuery sq = new SimpleQuery("BDC.BilayerSub", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);
                            Result result = Majordomo.CurRemoteProxy.LimitView(mci, 9999, 1, false);

                            ArrayList als = result.Data as ArrayList;
                            mSubs = new Dictionary<string, BilayerSub>();
                            mSubs4SameSpecList = new Dictionary<string, ArrayList>();

                            foreach (BilayerSub item in als)
                            {
                                //将子类按ID加载一份
                                mSubs.Add(item.Id.ToString(), item);

                                if (mSubs4SameSpecList.ContainsKey(item.Spec.Code))
                                {
                                    mSubs4SameSpecList[item.Spec.Code].Add(item);
                                }
                                else
                                {
                                    ArrayList pTemps = new ArrayList();
                                    pTemps.Add(item);
                                    mSubs4SameSpecList.Add(item.Spec.Code, pTemps);
                                }
                            }
	                    }

                        return mSubs;
                    }
                }
                #endregion 子项

            }
            #endregion 双重类别

            #region 枚举
            public static partial class Enums
            {
                #region 枚举类型
                /// <summary>
                /// 枚举规格
                /// </summary>
                static ArrayList mEnumSpecs;
                /// <summary>
                /// 枚举规格
                /// </summary>
                public static ArrayList EnumSpecs
                {
                    get
                    {
                        if (mEnumSpecs == null)
                        {
                            SimpleQuery sq = new SimpleQuery("BDC.EnumSpec", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                            Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                            mEnumSpecs = r.Data as ArrayList;
                            if (mEnumSpecs == null)
                                mEnumSpecs = new ArrayList();
                        }

                        return mEnumSpecs;
                    }
                }
                #endregion

                #region 枚举项

                //枚举代码
                static IDictionary<string, EnumItem> mEnumItems;
                /// <summary>
                /// Filled beside mEnumItems by the EnumItems getter: the default item per Spec.Code
                /// and all items grouped by Spec.Code.
                /// </summary>
                static IDictionary<string, EnumItem> mEnumItems4Default;
                static IDictionary<string, ArrayList> mEnumItems4SameSpecList;
                /// <summary>
                /// 枚举代码
                /// </summary>
                public static IDictionary<string, EnumItem> EnumItems
                {
                    get
                    {
                        if (mEnumItems == null)
                        {
                            SimpleQuery sq = new SimpleQuery("BDC.EnumItem", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                            Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);

                            ArrayList alsInner = r.Data as ArrayList;

                            // When the reply holds no list, the result is an empty dictionary and
                            // the two side lookups are left as they were (null on a first load).
                            // That empty dictionary is cached and returned by later reads.
                            if (alsInner != null)
                            {
                                mEnumItems = new Dictionary<string, EnumItem>();
                                mEnumItems4Default = new Dictionary<string, EnumItem>();
                                mEnumItems4SameSpecList = new Dictionary<string, ArrayList>();
                                // Items are keyed by Id.ToString(), not by Code.
                                // RemoteProxy.captioned copies these keys, each with its item's
                                // Value, into a column's DisplayNames. A repeated Id, or a second
                                // IsDefault item in one Spec.Code, makes Add throw.
                                foreach (EnumItem item in alsInner)
                                {
                                    //先加载ENUM明细
                                    mEnumItems.Add(item.Id.ToString(), item);

                                    if (mEnumItems4SameSpecList.ContainsKey(item.Spec.Code))
                                    {
                                        mEnumItems4SameSpecList[item.Spec.Code].Add(item);
                                    }
                                    else
                                    {
                                        ArrayList pTemps = new ArrayList();
                                        pTemps.Add(item);
                                        mEnumItems4SameSpecList.Add(item.Spec.Code, pTemps);
                                    }

                                    //加载默认子项
                                    if (item.IsDefault)
                                        mEnumItems4Default.Add(item.Spec.Code, item);
                                }
                            }
                            else
                                mEnumItems = new Dictionary<string, EnumItem>();

                        }

                        // After a read without an exception this is a dictionary, either filled or
                        // empty, and not null.
                        return mEnumItems;
                    }
                }
                #endregion

            }
            #endregion

            #region 打印计划
            public static partial class PrintSpecs
            {
                /// <summary>
                /// 维护打印计划的缓存
                /// </summary>
                static IDictionary<string,PrintSpec> mPrintSpecs;
                static ArrayList mPrintSpecSimplifieds;
                static PrintSpecs()
                {
                    Clear();
                }

                /// <summary>
                /// 清除缓存
                /// </summary>
                public static void Clear()
                {
                    // Both print caches go back to null together, so neither survives a reset of
                    // the other.
                    mPrintSpecs = null;
                    mPrintSpecSimplifieds = null;
                }
            }
            #endregion

            #region 预定义视图
            public static class PredefineViews
            {
                /// <summary>
                /// 维护预定义视图的缓存
                /// </summary>
                internal static ArrayList mPredefineViews;
            }
            #endregion
        }
        #endregion

        #region 客户关系管理(CRM)
        /// <summary>
        /// Each nested class caches one CRM list with the shared lazy pattern and has its own
        /// Clear, so the lists can be refreshed one at a time.
        /// </summary>
        public static class CRM
        {            
            #region 客户组
            public static class CustomerGroupSpecs
            {
                static ArrayList mSpecs;
                public static ArrayList Specs
                {
                    get
                    {
                        if (mSpecs == null)
                        {
                            SimpleQuery sq = new SimpleQuery("CRM.CustomerGroupSpec", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                            Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                            mSpecs = r.Data as ArrayList;
                            if (mSpecs == null)
                                mSpecs = new ArrayList();
                        }

                        return mSpecs;
                    }
                }
                public static void Clear()
                {
                    mSpecs = null;
                }

            }
            #endregion

            #region 商品交易议价1
            public static class GroupNegotiatedPrices
            {
                static ArrayList mPrices;
                public static ArrayList Prices
                {
                    get
                    {
                        if (mPrices == null)
                        {
                            SimpleQuery sq = new SimpleQuery("CRM.GroupNegotiatedPrice", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                            Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                            mPrices = r.Data as ArrayList;
                            if (mPrices == null)
                                mPrices = new ArrayList();
                        }

                        return mPrices;
                    }
                }
                public static void Clear()
                {
                    mPrices = null;
                }

            }
            #endregion

            #region  客户积分兑礼规则
            /// <summary>
            /// 积分兑换礼品管理类
            /// </summary>
            public static class BonusPointsExchangeSpecs
            {
                /// <summary>
                /// 录入的Specs
                /// </summary>
                static ArrayList mSpecs;
                public static ArrayList Specs
                {
                    get
                    {
                        if (mSpecs == null)
                        {
                            SimpleQuery sq = new SimpleQuery("CRM.BonusPointsExchangeSpec", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                            Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                            mSpecs = r.Data as ArrayList;
                            if (mSpecs == null)
                                mSpecs = new ArrayList();
                        }

                        return mSpecs;
                    }
                }
                /// <summary>
                /// 清除缓存
                /// </summary>
                public static void Clear()
                {
                    mSpecs = null;
                }
            } 
            #endregion
        }
        #endregion

        #region 员工管理(HRM)
        /// <summary>
        /// Caches user data and user-related lookups. One Clear resets all of them at once,
        /// including the grid lookup tables and scratch lists.
        /// </summary>
        public static class HRM
        {
            #region 员工分类

            #region 员工用户配置信息
            static ArrayList mUserSettings;
            public static ArrayList UserSettings
            {
                get
                {
                    //账号配置
                    if (mUserSettings == null)
                    {
                        SimpleQuery sq = new SimpleQuery("HRM.UserSetting", "");
                        ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                        Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                        mUserSettings = r.Data as ArrayList;
                        if (mUserSettings == null)
                            mUserSettings = new ArrayList();
                    }

                    return mUserSettings;
                }
            }
            #endregion

            #region 员工
            
            /// <summary>
            /// 查看员工权限的代码
            /// </summary>
            public readonly static string Others_Data_Export = "-0015-";
            /// <summary>
            /// 具备打印能力
            /// </summary>
            public readonly static string Others_Data_Print = "-0035-";

            public readonly static string Others_Secret_Customer = "-0039-";
            public readonly static string Others_Secret_CustomerPhone = "-0040-";
            public readonly static string Others_Secret_Finance = "-0041-";
            public readonly static string Others_Secret_BillFooter = "-0049-";
            public readonly static string Others_Secret_StatNotOnlySelf = "-0050-";


            /// <summary>
            /// Users after sorting and removing excluded ones; the signed-in user is added whenever
            /// the list is empty.
            /// </summary>
            static ArrayList mUsers;
            public static ArrayList Users
            {
                get
                {
                    if (mUsers == null)
                    {
                        SimpleQuery sq = new SimpleQuery("HRM.User", "");
                        ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                        Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                        mUsers = r.Data as ArrayList;
                        // The list is sorted with User.UserIMComparer only when a list came back;
                        // an empty list stands in for a reply without one.
                        if (mUsers == null)
                            mUsers = new ArrayList();
                        else
                            mUsers.Sort(new Wellario.EMS.Models.HRM.User.UserIMComparer());

                        //过滤员工类别
                        ArrayList alTemp_User = new ArrayList();
                        // Excluded users (IsExclude) are dropped by copying the rest into a new
                        // list, so the cache holds that copy rather than the object the proxy
                        // returned.
                        foreach (Wellario.EMS.Models.HRM.User s in mUsers)
                        {
                            if (!s.IsExclude)
                                alTemp_User.Add(s);
                        }
                        mUsers = alTemp_User;

                    }


                    //将自己加入
                    if (mUsers.Count == 0)
                    {
                        // This check sits outside the load block, so it runs on every read and
                        // appends the signed-in user whenever the cached list is empty. For
                        // example, if all 5 returned users are excluded, the filtered list is
                        // empty and gets CurSession.User; the next read sees Count 1 and adds
                        // nothing.
                        Session cur = Majordomo.CurSession;
                        if (cur != null)
                            mUsers.Add(cur.User);
                    }

                    return mUsers;
                }
            }   
            #endregion

            #region 批量操作员
            static ArrayList mUsers4CustomerCharge;
            /// <summary>
            /// 入库录入形式上批量员工列表
            /// </summary>
            public static ArrayList Users4CustomerCharge
            {
                get
                {
                    if (mUsers4CustomerCharge == null)
                    {
                        // Built from the subordinates of the session's department header whose
                        // shop Code equals the session's shop Code. Reading this before sign-in
                        // throws, because CurSession is null.
                        mUsers4CustomerCharge = new ArrayList();

                        foreach (Wellario.EMS.Models.HRM.User u in Majordomo.CurSession.DepartmentHeader.Subordinates)
                        {
                            if (u.Shop.Code == Majordomo.CurSession.Shop.Code)
                            {
                                mUsers4CustomerCharge.Add(u);
                            }

                        }
                    }
                    // Checked on every read, as in Users: an empty list gets the session user, so
                    // after any successful read the list holds at least one entry.
                    if (mUsers4CustomerCharge.Count == 0)
                    {
                        //如果上级领导没有分配下级
                        mUsers4CustomerCharge.Add(Majordomo.CurSession.User);
                    }

                    return mUsers4CustomerCharge;
                }
            } 
            #endregion

            #region 账号状态信息
            /// <summary>
            /// 当前系统有效账号，比较频繁调用，所以缓存着，但以后要注意
            /// </summary>
            static ArrayList mUsersCodeOnline;
            static int mUsersOnlineReadCount = 0;            
            /// <summary>
            /// 当前系统有效账号
            /// </summary>
            public static ArrayList UsersCodeOnline
            {
                get
                {
                    if (mUsersCodeOnline == null)
                    {

                        //操作员缓存Code账号
                        Result r = Majordomo.CurRemoteProxy.GetOnlineUserCodes();
                        // GetOnlineUserCodes goes through RemoteProxy.call, so an unreachable
                        // server comes back as a failed Result rather than an exception. Any reply
                        // without a list raises the exception below and leaves the field null, so
                        // the next read asks the server again.
                        mUsersCodeOnline = r.Data as ArrayList;
                        if (mUsersCodeOnline == null)
                        {
                            throw new WellarioException("没有权限访问数据:HRM相关,不存在账号?");
                        }
                    }
                    return mUsersCodeOnline;
                }
            }  
            #endregion

            #endregion

            #region 固定赋值

            static DataTable mDT4GridLookUp;  
            static DataTable mDT4GridLookup4Exec;             
            
            #endregion

            #region 浏览项
            static ArrayList mPerviewItems;
            /// <summary>
            /// 浏览设置
            /// </summary>
            public static ArrayList PerviewItems
            {
                get
                {
                    if (mPerviewItems == null)
                    {
                        SimpleQuery sq = new SimpleQuery("HRM.PerviewItem", "");
                        ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                        Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                        mPerviewItems = r.Data as ArrayList;
                        if (mPerviewItems == null)
                            mPerviewItems = new ArrayList();
                    }

                    return mPerviewItems;
                }
            }
            #endregion

            #region 临时变量

            /// <summary>
            /// Scratch lists kept between calls and reset with the rest of the user cache by Clear.
            /// </summary>
            static ArrayList mTemp_GetSubSystemNames;
            static IDictionary<string,ArrayList> mTemp_GetOperObjectsInASubSystemNames;

            #endregion

            /// <summary>
            /// 清除员工缓存
            /// </summary>
            public static void Clear()
            {
                // Every getter read after this reloads from the server, except
                // Users4CustomerCharge, which rebuilds from the current session without a server
                // call.
                mUserSettings = null;
                mUsers = null;
                mUsers4CustomerCharge = null;
                mUsersCodeOnline = null;
                mPerviewItems = null;
                mDT4GridLookUp = null;
                mDT4GridLookup4Exec = null;
                mTemp_GetSubSystemNames = null;
                mTemp_GetOperObjectsInASubSystemNames = null;
            }
        }

        #endregion

        #region 生产过程管理(PPM)
        /// <summary>
        /// Two independent caches, produce flow specs and assign specs, each with the shared lazy
        /// pattern and its own Clear.
        /// </summary>
        public static class PPM
        {
             

            #region 生产环节
            public static class Produce
            {
                static ArrayList mProduceFlowSpecs;
                public static ArrayList ProduceFlowSpecs
                {
                    get
                    {
                        if (mProduceFlowSpecs == null)
                        {
                            SimpleQuery sq = new SimpleQuery("PPM.ProduceFlowSpec", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                            Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                            mProduceFlowSpecs = r.Data as ArrayList;

                            if (mProduceFlowSpecs == null)
                                mProduceFlowSpecs = new ArrayList();
                        }
                        return mProduceFlowSpecs;
                    }
                }
                public static void Clear()
                {
                    mProduceFlowSpecs = null;
                }
            }   
            #endregion

            #region 任务分配规则
            public static class AssignSpecs
            {
                static ArrayList mSpecs;
                public static ArrayList Specs
                {
                    get
                    {
                        if (mSpecs == null)
                        {
                            SimpleQuery sq = new SimpleQuery("PPM.AssignSpec", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                            Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                            mSpecs = r.Data as ArrayList;
                            if (mSpecs == null)
                                mSpecs = new ArrayList();
                        }

                        return mSpecs;
                    }
                }
                public static void Clear()
                {
                    mSpecs = null;
                }

            }
            #endregion 任务分配规则
        }
        #endregion

        #region 资产管理(ASM)
        public static class ASM
        {
            #region 资产
            public static class Asserts
            {
                static ArrayList mSpecs;
                static ArrayList mAsserts;
                static int mCountOfDTAssertSpecGridLookUpUse;
                static DataTable mDTAssertSpecs4GridLookUp;
            }
            #endregion
        }
        #endregion

        #region 业务管理(RSM)
        public static class RSM
        {
            #region 业务
            public static class Businesses
            {
                /// <summary>
                /// These fields are internal, so other classes in this assembly can assign them;
                /// the public properties below only read them.
                /// </summary>
                internal static IDictionary<string, string> mBusinessCodes;
                internal static ArrayList mMains;
                internal static ArrayList mRecentHistoryList;
                internal static IDictionary<string, ArrayList> mSpecs;
                internal static IDictionary<string, ArrayList> mSubs;
                internal static IDictionary<string, ArrayList> mSubsFoldNumberScope;
                internal static IDictionary<string, ArrayList> mSubUsedMaterials;
                internal static IDictionary<string, ArrayList> mSubNumericAssert;
                static DataTable mDT4BusinessSelector;
                static DataTable mDT4BusinessSelectorFoldNumberScope;

                static bool mIsNeedToDisplayBusinessScope;
                /// <summary>
                /// 是否需要显示业务范围
                /// </summary>
                public static bool IsNeedToDisplayBusinessScope
                {
                    get
                    {
                        return mIsNeedToDisplayBusinessScope;
                    }
                }

                /// <summary>
                /// 最近使用的业务
                /// </summary>
                public static ArrayList RecentHistoryList
                {
                    get
                    {
                        // Returns the list object itself rather than a copy, so changes a caller
                        // makes show up in the cache.
                        return mRecentHistoryList;
                    }
                }
            }
            #endregion
        }
        #endregion

        #region 物料管理(INM)
        public static class INM
        {
            #region 物料


            /// <summary>
            ///  物料辇沓
            /// </summary>
            public static class INMMaterial
            {

                #region 物料
                static ArrayList mMaterials = null;

                /// <summary>
                /// 所有物料
                /// </summary>
                public static ArrayList Materials
                {
                    get
                    {
                        if (mMaterials == null)
                        {

                            // The front-end object is used here only to hold the model name that
                            // is passed to the query.
                            EMSDatasetFrontEnd mf = new EMSDatasetFrontEnd();
                            // Queries the Material model by its full type name, ordered by
                            // Code.
                            mf.ModelFullName = typeof(Material).FullName;



                            SimpleQuery sq = new SimpleQuery(mf.ModelFullName, "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                            // Unlike most caches here, there is no empty-list fallback: a reply
                            // without a list leaves mMaterials null, the property returns null and
                            // the next read queries again.
                            Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                            mMaterials = r.Data as ArrayList;
                        }

                        return mMaterials;
                    }
                } 
                #endregion

                #region 资产类型
                /// <summary>
                /// 成本辅助核算物料类型缓存
                /// </summary>
                static DataTable mDTMaterials4GridLookUp4Cost;
                /// <summary>
                /// There is only a setter. Assigning any value, whether a table or null, discards
                /// the cached cost table, and the assigned value itself is not kept.
                /// </summary>
                public static DataTable DTAccounts4GridLookUp4Cost
                {
                    set
                    {
                        mDTMaterials4GridLookUp4Cost = null;
                    }
                } 
                #endregion

                #region 市值类型
                /// <summary>
                /// 成本辅助核算物料类型缓存
                /// </summary>
                static DataTable mDTMaterials4GridLookUp4Market;
                /// <summary>
                /// Works like the cost setter above, but for the market table.
                /// </summary>
                public static DataTable DTAccounts4GridLookUp4Market
                {
                    set
                    {
                        mDTMaterials4GridLookUp4Market = null;
                    }
                } 
                #endregion

                /// <summary>
                /// 清除缓存
                /// </summary>
                static INMMaterial()
                {
                    // Runs once on first use and leaves the same state that Clear produces for the
                    // material list.
                    mMaterials = null;
                }

                /// <summary>
                /// 清除物料缓存
                /// </summary>
                public static void Clear()
                {
                    // Also drops both grid lookup tables, which the two setters can clear one at a
                    // time.
                    mMaterials = null;
                    mDTMaterials4GridLookUp4Cost = null;
                    mDTMaterials4GridLookUp4Market = null;
                }
            }
            #endregion

            #region 库房
            /// <summary>
            /// 货仓管理类
            /// </summary>
            public static class StoreHouseSpec
            {
                /// <summary>
                /// 录入的Specs
                /// </summary>
                static ArrayList mSpecs;
                public static ArrayList Specs
                {
                    get
                    {
                        if (mSpecs == null)
                        {
                            // Queries by the full type name of MaterialStoreHouseSpec rather than
                            // by a module-qualified short name such as the ones used above.
                            SimpleQuery sq = new SimpleQuery(typeof(MaterialStoreHouseSpec).FullName, "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);

                            Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                            mSpecs = r.Data as ArrayList;
                            if (mSpecs == null)
                                mSpecs = new ArrayList();
                        }

                        return mSpecs;
                    }
                }
                /// <summary>
                /// 清除缓存
                /// </summary>
                public static void Clear()
                {
                    mSpecs = null;
                }
            }
            #endregion
        }
        #endregion

        #region 工资管理(HRMWage)
        /// <summary>
        /// 工资管理是否启用，以及字典显示，走数据库，做成状态模式，已备以后使用
        /// </summary>
        public static class HRMWage
        {
            #region 赏罚计划
            static ArrayList mList4RewardSpecs;
            public static ArrayList List4RewardSpecs
            {
                get
                {
                    if (mList4RewardSpecs == null)
                    {
                        // Passes null as the second query argument where the other caches pass an
                        // empty string. A reply without a list leaves the cache null, so the next
                        // read retries.
                        SimpleQuery sq = new SimpleQuery(typeof(Wage4RewardSpec).FullName, null);
                        ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);
                        Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                        mList4RewardSpecs = r.Data as ArrayList;
                    }


                    return mList4RewardSpecs;
                }
            }
            static DataTable mDT4GridLookUp4Wage4RewardSpecs;
            public static DataTable DT4GridLookUp4Wage4RewardSpecs
            {
                get
                {
                    if (mDT4GridLookUp4Wage4RewardSpecs == null)
                    {
                        SimpleQuery sq = new SimpleQuery("HRM.ViewDTWage4RewardSpec", "");
                        ModelCollectionInfo mci = new ModelCollectionInfo(sq, "", EnumSorting.Ascending);
                        // LimitView takes its DataSet path only when the query read back from mci
                        // lists fields; then each table keeps just the listed columns, here Code
                        // and Name.
                        sq.Fields.Add("Code");
                        sq.Fields.Add("Name");

                        Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                        // Throws if Data is not a DataSet or holds no tables.
                        mDT4GridLookUp4Wage4RewardSpecs = (r.Data as DataSet).Tables[0];
                    }
                    return mDT4GridLookUp4Wage4RewardSpecs;
                }
            }
            #endregion

            #region 处罚计划
            static ArrayList mList4PunishSpecs;
            public static ArrayList List4PunishSpecs
            {
                get
                {
                    if (mList4PunishSpecs == null)
                    {
                        // Same loading as the reward list: no empty-list fallback, so a reply
                        // without a list returns null.
                        SimpleQuery sq = new SimpleQuery(typeof(Wage4PunishSpec).FullName, null);
                        ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);
                        Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                        mList4PunishSpecs = r.Data as ArrayList;
                    }

                    return mList4PunishSpecs;
                }
            }
            static DataTable mDT4GridLookUp4Wage4PunishSpecs;
            public static DataTable DT4GridLookUp4Wage4PunishSpecs
            {
                get
                {
                    if (mDT4GridLookUp4Wage4PunishSpecs == null)
                    {
                        // Like the reward table, this keeps Code and Name only, and the DataSet
                        // cast throws when the reply holds no DataSet or no table.
                        SimpleQuery sq = new SimpleQuery("HRM.ViewDTWage4PunishSpec", "");
                        ModelCollectionInfo mci = new ModelCollectionInfo(sq, "", EnumSorting.Ascending);
                        sq.Fields.Add("Code");
                        sq.Fields.Add("Name");

                        Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                        mDT4GridLookUp4Wage4PunishSpecs = (r.Data as DataSet).Tables[0];
                    }
                    return mDT4GridLookUp4Wage4PunishSpecs;
                }
            }

            #region 考勤计划
            static ArrayList mList4AttendenceSpecs;
            public static ArrayList List4AttendenceSpecs
            {
                get
                {
                    if (mList4AttendenceSpecs == null)
                    {
                        SimpleQuery sq = new SimpleQuery(typeof(Wage4AttendenceSpec).FullName, null);
                        ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);
                        Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                        mList4AttendenceSpecs = r.Data as ArrayList;
                    }

                    return mList4AttendenceSpecs;
                }
            }
            static DataTable mDT4GridLookUp4Wage4AttendenceSpecs;
            public static DataTable DT4GridLookUp4Wage4AttendenceSpecs
            {
                get
                {
                    if (mDT4GridLookUp4Wage4AttendenceSpecs == null)
                    {
                        // Same shape as the reward and punish tables, built from the attendance
                        // view.
                        SimpleQuery sq = new SimpleQuery("HRM.ViewDTWage4AttendenceSpec", "");
                        ModelCollectionInfo mci = new ModelCollectionInfo(sq, "", EnumSorting.Ascending);
                        sq.Fields.Add("Code");
                        sq.Fields.Add("Name");

                        Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                        mDT4GridLookUp4Wage4AttendenceSpecs = (r.Data as DataSet).Tables[0];
                    }
                    return mDT4GridLookUp4Wage4AttendenceSpecs;
                }
            } 
            #endregion 考勤计划
            #endregion
        }
        #endregion

        #region 财务会计管理(FAM)
        /// <summary>
        /// 财务会计
        /// </summary>
        public static class FAM
        {
            #region 账户缓冲
            /// <summary>
            /// 账户管理
            /// </summary>
            public static class Accounts
            {
                #region 缓冲变量


                /// <summary>
                /// 账簿分组缓存与前端绑定
                /// </summary>
                internal static ArrayList mAccounts;

                #endregion
                #region 财务类型
                /// <summary>
                /// No empty-list fallback: a reply without a list returns null, and the next read
                /// queries again.
                /// </summary>
                public static ArrayList AllAccounts
                {
                    get
                    {
                        if (mAccounts == null)
                        {
                            //初始化账户
                            SimpleQuery sq = new SimpleQuery("FAM.Account", "");
                            ModelCollectionInfo mci = new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending);
                            Result r = Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false);
                            mAccounts = r.Data as ArrayList;
                        }

                        return mAccounts;
                    }
                }
                #endregion

                /// <summary>
                /// 清除缓存
                /// </summary>
                public static void Clear()
                {
                    mAccounts = null;
                }
            }   
            #endregion           

            /// <summary>
            /// 账户类型
            /// </summary>
            public enum AccountsType
            {
                /// <summary>
                /// 现金
                /// </summary>
                Cash = 0,

                /// <summary>
                /// 银行
                /// </summary>
                Bank = 1,

                /// <summary>
                /// 现金与银行
                /// </summary>
                CashAndBank = 2,

                
                /// <summary>
                /// 支出
                /// </summary>
                Outgoing = 3,
                
                /// <summary>
                /// 收入
                /// </summary>
                Incoming = 4,
                /// <summary>
                /// 用户能看见的资金账户
                /// </summary>
                AllCanSelect = 5,

                /// <summary>
                /// 全部
                /// </summary>
                All = 6
            }
        }
        #endregion
    }
}
