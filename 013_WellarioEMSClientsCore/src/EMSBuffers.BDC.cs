/*
 * Partial members of the EMSBuffers caches. The Clear methods set the cached fields of Bilayers
 * and Enums to null. PrintSpecDics loads every print spec from the server on its first read and
 * keys them by code. It keeps returning the same dictionary until mPrintSpecs is reset.
 */
namespace Wellario.EMS.ClientsCore
{
    public static partial class EMSBuffers
    {
        public static partial class BDC
        {
            public static partial class Bilayers
            {
                /// <summary>
                /// 清除缓存（基础数据修改后）
                /// </summary>
                public static void Clear()
                {
                    // All three bilayer caches are dropped together.
                    mBilayerSpecs = null;
                    mParents = null;
                    mSubs = null;
                }
            }

            public static partial class PrintSpecs
            {
                /// <summary>
                /// 打印样式，以样式编号（单据类型的编号）为键
                /// </summary>
                public static System.Collections.Generic.IDictionary<string, Wellario.EMS.Models.BDC.PrintSpec> PrintSpecDics
                {
                    get
                    {
                        if (mPrintSpecs == null)
                        {
                            // "BDC.PrintSpec" is a short name; SimpleQuery adds the model
                            // namespace in front of it. The results are sorted by Code, ascending.
                            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.LimitView(new ModelCollectionInfo(new SimpleQuery("BDC.PrintSpec", ""), "Code", EnumSorting.Ascending), 9999, 1, false);
                            mPrintSpecs = new System.Collections.Generic.Dictionary<string, Wellario.EMS.Models.BDC.PrintSpec>();
                            // A result with no ArrayList data still caches an empty dictionary, so
                            // later reads do not query again.
                            foreach (Wellario.EMS.Models.BDC.PrintSpec vSpec in vResult.Data as System.Collections.ArrayList ?? new System.Collections.ArrayList())
                                if (vSpec != null) mPrintSpecs[vSpec.Code] = vSpec;
                        }
                        return mPrintSpecs;
                    }
                }
            }

            public static partial class Enums
            {
                /// <summary>
                /// 清除缓存（基础数据修改后）
                /// </summary>
                public static void Clear()
                {
                    // Both enum caches are dropped together.
                    mEnumSpecs = null;
                    mEnumItems = null;
                }
            }
        }
    }
}
