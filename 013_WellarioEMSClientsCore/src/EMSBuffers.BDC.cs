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
                    mBilayerSpecs = null;
                    mParents = null;
                    mSubs = null;
                }
            }

            public static partial class Enums
            {
                /// <summary>
                /// 清除缓存（基础数据修改后）
                /// </summary>
                public static void Clear()
                {
                    mEnumSpecs = null;
                    mEnumItems = null;
                }
            }
        }
    }
}
