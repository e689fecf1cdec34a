/*
 * Property attribute holding per-field rules for joining a sync group: two shop-code insertion
 * flags, extra join conditions, and separator settings for fields that hold several user codes.
 * Bill.Code and BillDetail.ParentBillCode both set the _2 flag, while the user-code properties set
 * the _0 flag.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System;
using System.IO.Compression;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 指定属性（字段）在同步时的相关说明
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Property,
                                AllowMultiple = false, 
                                Inherited = true)]
    public class EMSModelPropertySyncWhenJoinAttribute : System.Attribute
    {
        /// <summary>
        /// 加入同步链接组时是否在数据库记录指定属性（字段）的值中插入门店号前缀
        /// </summary>
        public bool IsInsertShopCodeStart_0_WhenJoin = false;
        /// <summary>
        /// 加入同步链接组时是否在数据库记录指定属性（字段）的值中插入门店号的2位后缀【单据业务编号中应用了这个设计，以避免在门店中的门态后一位出现断号的情况】
        /// </summary>
        public bool IsInsertShopCodeStart_2_WhenJoin = false;
        /// <summary>
        /// 加入同步链接组时进行数据库记录指定属性（字段）的插入时需要考虑一些特殊的更新条件
        /// </summary>
        public string JoinShopCodeConditions = string.Empty;
        /// <summary>
        /// 以下是可能多个用户编号拼接而成的字符串
        /// </summary>
        public bool IsSpecialDeal4MultiUserCodes = false;//挡拼接象的用于分割用户编号的字符为某种特殊字符时，设置此属性为【真】
        /// <summary>
        /// Only the separator string is stored here; the flag above marks when it is used.
        /// </summary>
        public string IsSpecialDeal4MultiUserCodes4Separator = string.Empty;//用于分割用户编号的字符为某种特殊字符
    }
}
