/*
 * Holds read-only integer indexes naming where each item of IC card data sits, grouped by card
 * section 0 to 4: validation string and card number, password and opening merchants, expiry and
 * spec code, remarks, and balance values. The static constructor starts logging and then
 * initializes the indexes once, before any field is read.
 */
namespace Wellario.EMS.ICCard
{
    internal static partial class SectionIndex
    {
        #region 0区:基本信息

            //0区:存放验证信息
            public static readonly int Index_0_1_ValidateString;//验证字符串

            //0区:存放卡信息
            public static readonly int Index_0_2_WellarioSN;		//卡号

        #endregion

        #region 1区:基本信息

            //1区:存放IC卡密码相关信息
            public static readonly int Index_1_4_Password;		//卡密码
            public static readonly int Index_1_5_OpenShopIdA;		//开卡商户A
            public static readonly int Index_1_6_OpenShopIdB;      //开卡商户B

        #endregion

        #region 2区:基本信息

            //2区:存放日期信息
            public static readonly int Index_2_8_ExpDate;			//卡片有效期
            public static readonly int Index_2_9_GroupSpecCode;	//卡片规格码(由卡组决定)

        #endregion

        #region 3区:基本信息

            //3区:公共信息
            public static readonly int Index_3_12_RemarkA;		//备注A
            public static readonly int Index_3_13_RemarkB;		//备注B
            public static readonly int Index_3_14_RemarkC;	    //备注C

        #endregion

        #region 4区:基本信息

            //4区:余额相关
            public static readonly int Index_4_16_Balance;		//卡剩余余额
            public static readonly int Index_4_17_NegativeControl4NegativeLimited;//负数控制密码(用于做负数限额的)
            public static readonly int Index_4_18_BalanceValidate;//余额验证值

        #endregion

        /// <summary>
        /// The runtime runs this once, before the first read of any static field, so logging starts
        /// before index setup.
        /// </summary>
        static SectionIndex()
        {
            HappyToLogMsg.Startup();
            InitializeIndexes();
        }

        /// <summary>
        /// Called only from the static constructor.
        /// </summary>
        static void InitializeIndexes()
        {
        }
    }
}
