/*
 * Describes one full row of GSS_ShopView, keyed and ordered by the long 编号 column, with paging
 * enabled and the same [下载指令] > 0 Gray back-colour condition as the simple shop view. Four band
 * attributes split thirty columns into groups shown in order 0 to 3, and the band arrays, not the
 * declaration order, decide which group a column is in. Most properties are getter-only over
 * fields that only their initializers set; 内部协作 alone also has a setter. Version-hidden patterns,
 * translate types and display options are set column by column.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 门店记录
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "GSS_ShopView",
        TableDescription = "门店记录")]
    [EMSModelViewTable(
        KeyColumnName = "编号",
        OrderByString = "编号",
        IsEnablePaging = true)]
    [EMSModelViewTableBand(
        BandDisplayOrder = 0,
        BandName = "基本信息",
        BandColumns = new string[] { "编号", "名称", "云端名称", "锁定", "级别", "运营", "分组", "区域", "会计期间" })]
    [EMSModelViewTableBand(
        BandDisplayOrder = 1,
        BandName = "配置信息",
        BandColumns = new string[] { "可收网单", "对接运行", "内部协作" })]
    [EMSModelViewTableBand(
        BandDisplayOrder = 2,
        BandName = "其它信息",
        BandColumns = new string[] { "排名指数", "全天营业", "营业时间", "地址", "电话", "传真", "QQ号码", "邮箱", "开业日期", "免费上网", "停车数量", "说明备注" })]
    [EMSModelViewTableBand(
        BandDisplayOrder = 3,
        BandName = "指令信息",
        BandColumns = new string[] { "最后心跳", "最后下载", "最后上传", "集中指令", "分享指令", "下载指令" })]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[下载指令] > 0",
        ColorName = "Gray")]
    public class ShopView : EMSModelView
    {
        #region 构造方法
        /// <summary>
        /// 门店记录
        /// </summary>
        public ShopView()
            : base()
        {
        }
        #endregion
        #region 字段及其属性
        #region 编号
        // 编号 is the key, the sort column and the first entry of the 基本信息 band; it carries
        // EMSModelViewColumn2Merge, and its long default is 0.
        private long m编号 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 编号
        /// </summary>
        public long 编号
        {
            get
            {
                return this.m编号;
            }
        }
        #endregion
        #region 锁定
        private bool m锁定 = false;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 锁定
        /// </summary>
        public bool 锁定
        {
            get
            {
                return this.m锁定;
            }
        }
        #endregion
        #region 名称
        private string m名称 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 100)]
        /// <summary>
        /// 名称
        /// </summary>
        public string 名称
        {
            get
            {
                return this.m名称;
            }
        }
        #endregion
        #region 级别
        // 级别, 运营, 分组 and 区域 name Wellario.EMS.Models.BDC.EnumItem as their translate type; the
        // class returns the stored string and does no lookup itself.
        private string m级别 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(
            TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 级别
        /// </summary>
        public string 级别
        {
            get
            {
                return this.m级别;
            }
        }
        #endregion
        #region 运营
        // 运营 has no version-hidden attribute here, whereas ShopSimpleView hides its 运营 for
        // 5-7;V-7, so the two views set their columns independently.
        private string m运营 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(
            TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 运营
        /// </summary>
        public string 运营
        {
            get
            {
                return this.m运营;
            }
        }
        #endregion
        #region 分组
        // 分组 has no counterpart in ShopSimpleView; its version pattern 5-*;V-5;V-7 is a
        // semicolon-separated list that this class passes to the attribute as text without
        // checking it.
        private string m分组 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "5-*;V-5;V-7")]
        [EMSModelViewColumn2Translate(
            TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 100)]
        /// <summary>
        /// 分组
        /// </summary>
        public string 分组
        {
            get
            {
                return this.m分组;
            }
        }
        #endregion
        #region 区域
        // 区域 is the only column with ColumnShowInDefault = false, and it is 200 wide here against
        // 80 in ShopSimpleView.
        private string m区域 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "5-*;V-7")]
        [EMSModelViewColumn2Translate(
            TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 200,
            ColumnShowInDefault = false)]
        /// <summary>
        /// 区域
        /// </summary>
        public string 区域
        {
            get
            {
                return this.m区域;
            }
        }
        #endregion
        #region 会计期间
        // 会计期间 is hidden for V-* and has no translate type, so it comes back as plain text; it is
        // the last entry of the 基本信息 band.
        private string m会计期间 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "V-*")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 会计期间
        /// </summary>
        public string 会计期间
        {
            get
            {
                return this.m会计期间;
            }
        }
        #endregion
        #region 可收网单
        // 可收网单 is the only bool field initialised to true, so an unfilled row reads true here,
        // while every other bool column reads false.
        private bool m可收网单 = true;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 可收网单
        /// </summary>
        public bool 可收网单
        {
            get
            {
                return this.m可收网单;
            }
        }
        #endregion
        #region 对接运行
        // 对接运行 has no version-hidden attribute, so of the three 配置信息 columns only 内部协作 is tied to
        // V-3;V-5;V-7.
        private bool m对接运行 = false;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 对接运行
        /// </summary>
        public bool 对接运行
        {
            get
            {
                return this.m对接运行;
            }
        }
        #endregion
        #region 内部协作
        // 内部协作 is the only property in this class with a setter and the only one with
        // ColumnForceBringToClient = true, so its value can be changed on an instance after
        // loading; the setter stores the value without checks.
        private bool m内部协作 = false;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "V-3;V-5;V-7")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60,
            ColumnForceBringToClient = true)]
        /// <summary>
        /// 内部协作
        /// </summary>
        public bool 内部协作
        {
            get
            {
                return this.m内部协作;
            }
            set
            {
                this.m内部协作 = value;
            }
        }
        #endregion
        #region 排名指数
        // 排名指数 opens the 其它信息 band, whose twelve entries are in a different order from these
        // declarations; for example, 全天营业 and 营业时间 come second and third there but are declared
        // after the 指令 columns.
        private int m排名指数 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 排名指数
        /// </summary>
        public int 排名指数
        {
            get
            {
                return this.m排名指数;
            }
        }
        #endregion
        #region 地址
        private string m地址 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 250)]
        /// <summary>
        /// 地址
        /// </summary>
        public string 地址
        {
            get
            {
                return this.m地址;
            }
        }
        #endregion
        #region 电话
        private string m电话 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 150)]
        /// <summary>
        /// 电话
        /// </summary>
        public string 电话
        {
            get
            {
                return this.m电话;
            }
        }
        #endregion
        #region 传真
        private string m传真 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 100)]
        /// <summary>
        /// 传真
        /// </summary>
        public string 传真
        {
            get
            {
                return this.m传真;
            }
        }
        #endregion
        #region QQ号码
        // QQ号码 is used as the column name exactly as written, so band arrays and any format
        // expression must spell it the same way.
        private string mQQ号码 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 100)]
        /// <summary>
        /// QQ号码
        /// </summary>
        public string QQ号码
        {
            get
            {
                return this.mQQ号码;
            }
        }
        #endregion
        #region 邮箱
        private string m邮箱 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 150)]
        /// <summary>
        /// 邮箱
        /// </summary>
        public string 邮箱
        {
            get
            {
                return this.m邮箱;
            }
        }
        #endregion
        #region 开业日期
        // 开业日期 starts as default(DateTime), which is DateTime.MinValue, so an unfilled row holds
        // the minimum date rather than the current time; SmallDate is the only
        // ColumnDataFormatString set in this class.
        private DateTime m开业日期 = default(DateTime);
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80,
            ColumnDataFormatString = "SmallDate")]
        /// <summary>
        /// 开业日期
        /// </summary>
        public DateTime 开业日期
        {
            get
            {
                return this.m开业日期;
            }
        }
        #endregion
        #region 说明备注
        // 说明备注 is the last entry of the 其它信息 band and shares the widest width in this class, 250,
        // with 地址.
        private string m说明备注 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 250)]
        /// <summary>
        /// 说明备注
        /// </summary>
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }
        #endregion
        #region 集中指令
        // 集中指令 and 分享指令 share the version pattern 5-1;5-3;5-5;5-7, while 下载指令 uses V-3;V-5;V-7;
        // all three int fields default to 0.
        private int m集中指令 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "5-1;5-3;5-5;5-7")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 集中指令
        /// </summary>
        public int 集中指令
        {
            get
            {
                return this.m集中指令;
            }
        }
        #endregion
        #region 分享指令
        private int m分享指令 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "5-1;5-3;5-5;5-7")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 分享指令
        /// </summary>
        public int 分享指令
        {
            get
            {
                return this.m分享指令;
            }
        }
        #endregion
        #region 下载指令
        // 下载指令 drives the class-level back-colour expression [下载指令] > 0: a value of 1 or more
        // matches and the row is marked Gray, while the default 0 does not. The expression names
        // this property as text, so a rename must change that string as well.
        private int m下载指令 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "V-3;V-5;V-7")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 下载指令
        /// </summary>
        public int 下载指令
        {
            get
            {
                return this.m下载指令;
            }
        }
        #endregion
        #region 全天营业
        private bool m全天营业 = false;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 全天营业
        /// </summary>
        public bool 全天营业
        {
            get
            {
                return this.m全天营业;
            }
        }
        #endregion
        #region 营业时间
        private string m营业时间 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 120)]
        /// <summary>
        /// 营业时间
        /// </summary>
        public string 营业时间
        {
            get
            {
                return this.m营业时间;
            }
        }
        #endregion
        #region 免费上网
        private bool m免费上网 = false;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 免费上网
        /// </summary>
        public bool 免费上网
        {
            get
            {
                return this.m免费上网;
            }
        }
        #endregion
        #region 停车数量
        // 停车数量 is an int defaulting to 0, so a row with no value cannot be told apart from one
        // holding 0.
        private int m停车数量 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 60)]
        /// <summary>
        /// 停车数量
        /// </summary>
        public int 停车数量
        {
            get
            {
                return this.m停车数量;
            }
        }
        #endregion
        #region 云端名称
        // 云端名称 is declared near the end but listed third in the 基本信息 band, after 编号 and 名称.
        private string m云端名称 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 100)]
        /// <summary>
        /// 云端名称
        /// </summary>
        public string 云端名称
        {
            get
            {
                return this.m云端名称;
            }
        }
        #endregion
        #region 最后心跳
        // The three 最后 fields have no initializer, so unlike the other text fields, which start as
        // string.Empty, they are null until filled; code reading 最后心跳, 最后下载 or 最后上传 must allow for
        // null.
        private string m最后心跳;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "V-3;V-5;V-7")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 120)]
        /// <summary>
        /// 最后心跳
        /// </summary>
        public string 最后心跳
        {
            get
            {
                return this.m最后心跳;
            }
        }
        #endregion
        #region 最后下载
        private string m最后下载;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "V-3;V-5;V-7")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 120)]
        /// <summary>
        /// 最后下载
        /// </summary>
        public string 最后下载
        {
            get
            {
                return this.m最后下载;
            }
        }
        #endregion
        #region 最后上传
        // 最后上传 closes the declarations. Together with 最后心跳 and 最后下载 it shares V-3;V-5;V-7 with
        // 下载指令 and 内部协作, and the 指令信息 band lists the 最后 columns before the three 指令 columns.
        private string m最后上传;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(
            VersionString = "V-3;V-5;V-7")]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 120)]
        /// <summary>
        /// 最后上传
        /// </summary>
        public string 最后上传
        {
            get
            {
                return this.m最后上传;
            }
        }
        #endregion
        #endregion
    }
}
