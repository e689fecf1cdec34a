/*
 * Row model for the PIM_Mission4RALROTOView table, extending EMSModelViewWithId. Its key is Id and
 * its sort string is 结束时间 with no DESC suffix. Unlike the other two views, it sets no paging flag
 * and declares no Colour-based background rules. Most columns are getters over private fields
 * initialized to String.Empty or false. CustomerCode is the one property in these views with a
 * setter. Several fields have no property at all: m完成, mSys4CreateTime (a DateTime starting at
 * DateTime.MinValue), mSys4CompleteTime, mChargeUserCode and mParticipateUserCodes.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PIM
{
    /// <summary>
    /// 日程记录
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_Mission4RALROTOView", TableDescription = "日程记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "结束时间")]
    public class Mission4RALROTOView : EMSModelViewWithId
    {
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        public String 连锁门店 { get { return m连锁门店; } }
        /// <summary>
        /// 连锁门店 has the same "V-*" hide rule and Shop translate attribute as the other views. The
        /// m完成 field that follows has no property, so it does not appear among this class's
        /// columns.
        /// </summary>
        private String m连锁门店 = String.Empty;

        /// <summary>
        /// 完成
        /// </summary>
        private Boolean m完成 = false;

        /// <summary>
        /// 共享
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Boolean 共享 { get { return m共享; } }
        /// <summary>
        /// 共享 defaults to false, matching LogyView.
        /// </summary>
        private Boolean m共享 = false;

        /// <summary>
        /// 登记人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 登记人员 { get { return m登记人员; } }
        private String m登记人员 = String.Empty;

        /// <summary>
        /// 登记时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 登记时间 { get { return m登记时间; } }
        /// <summary>
        /// 登记时间 is no longer the sort key in this view; ordering uses 结束时间 instead.
        /// </summary>
        private String m登记时间 = String.Empty;

        /// <summary>
        /// 开始时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 开始时间 { get { return m开始时间; } }
        /// <summary>
        /// 开始时间 is a String, not a DateTime, so this class does not check it against 结束时间.
        /// </summary>
        private String m开始时间 = String.Empty;

        /// <summary>
        /// 优先级别
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public String 优先级别 { get { return m优先级别; } }
        /// <summary>
        /// 优先级别 is a String at width 60. This class places no limit on which values it may hold.
        /// </summary>
        private String m优先级别 = String.Empty;

        /// <summary>
        /// 特征标签
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 特征标签 { get { return m特征标签; } }
        private String m特征标签 = String.Empty;

        /// <summary>
        /// 日程主题
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public String 日程主题 { get { return m日程主题; } }
        private String m日程主题 = String.Empty;

        /// <summary>
        /// 相关客户
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public String 相关客户 { get { return m相关客户; } }
        /// <summary>
        /// 相关客户 has the same "ZZZ_Secret_Customer" purview hide rule as in LogyView.
        /// </summary>
        private String m相关客户 = String.Empty;

        /// <summary>
        /// 联络人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 联络人员 { get { return m联络人员; } }
        private String m联络人员 = String.Empty;

        /// <summary>
        /// 客户销售负责
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public String 客户销售负责 { get { return m客户销售负责; } }
        /// <summary>
        /// This six-entry version list is identical to LogyView's 客户销售负责 list. Keep the two in step
        /// when either changes.
        /// </summary>
        private String m客户销售负责 = String.Empty;

        /// <summary>
        /// 客户服务负责
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        public String 客户服务负责 { get { return m客户服务负责; } }
        /// <summary>
        /// This five-entry list omits "3-5" compared with 客户销售负责, again matching LogyView.
        /// </summary>
        private String m客户服务负责 = String.Empty;

        /// <summary>
        /// 参与人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 参与人员 { get { return m参与人员; } }
        private String m参与人员 = String.Empty;

        /// <summary>
        /// 结束时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 结束时间 { get { return m结束时间; } }
        /// <summary>
        /// 结束时间 is the column named by OrderByString. The sort string carries no DESC suffix,
        /// unlike the descending 登记时间 sort of the other two views. Because the value is a String,
        /// any ordering is by its text form.
        /// </summary>
        private String m结束时间 = String.Empty;

        /// <summary>
        /// 回复内容
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public String 回复内容 { get { return m回复内容; } }
        private String m回复内容 = String.Empty;

        /// <summary>
        /// 最后回复时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 最后回复时间 { get { return m最后回复时间; } }
        /// <summary>
        /// 最后回复时间 is a String at width 130, like the other time columns.
        /// </summary>
        private String m最后回复时间 = String.Empty;

        /// <summary>
        /// Colour
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public String Colour { get { return mColour; } }
        /// <summary>
        /// In this view, Colour has only the hidden attribute and no EMSModelViewColumn attribute,
        /// and no background rule on this class refers to it. The Sys4 fields that follow mix
        /// types: mSys4CreateTime is a DateTime defaulting to DateTime.MinValue, while
        /// mSys4CompleteTime is a String.
        /// </summary>
        private String mColour = string.Empty;

        /// <summary>
        /// Sys4CreateTime
        /// </summary>
        private DateTime mSys4CreateTime = DateTime.MinValue;

        /// <summary>
        /// Sys4CompleteTime
        /// </summary>
        private String mSys4CompleteTime = String.Empty;

        /// <summary>
        /// ChargeUserCode
        /// </summary>
        private String mChargeUserCode = String.Empty;

        /// <summary>
        /// ParticipateUserCodes
        /// </summary>
        private String mParticipateUserCodes = String.Empty;

        /// <summary>
        /// CustomerCode
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public String CustomerCode { get { return mCustomerCode; } set { mCustomerCode = value; } }
        /// <summary>
        /// CustomerCode is the only property in these three views with a setter, so code holding a
        /// row can overwrite its hidden customer code directly.
        /// </summary>
        private String mCustomerCode = String.Empty;
    }
}
