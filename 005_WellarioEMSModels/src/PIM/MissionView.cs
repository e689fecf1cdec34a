/*
 * Describes one row of the PIM_MissionView schedule source as a model whose class attributes set
 * the table name, the key column Id, and a default order of 登记时间 descending with paging. Nineteen
 * background rules each compare the hidden Colour column for equality with one colour name and
 * paint the row in that same colour. Because the names are all different, at most one rule can
 * match a row, and a Colour outside the list, including the empty default, matches none.
 * Properties return private fields that start as empty text or false, and CustomerCode is the only
 * one with a setter.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models;

namespace Wellario.EMS.Models.PIM {
    /// <summary>
    /// 表：EMS.PIM_MissionView 的数据模型
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_MissionView", TableDescription = "日程记录", QueryNoLock = true)]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkRed'", ColorName = "DarkRed" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'MidnightBlue'", ColorName = "MidnightBlue" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkGreen'", ColorName = "DarkGreen" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkOrange'", ColorName = "DarkOrange" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Sienna'", ColorName = "Sienna" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Red'", ColorName = "Red" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'RoyalBlue'", ColorName = "RoyalBlue" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'ForestGreen'", ColorName = "ForestGreen" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Goldenrod'", ColorName = "Goldenrod" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Indigo'", ColorName = "Indigo" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Chocolate'", ColorName = "Chocolate" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DodgerBlue'", ColorName = "DodgerBlue" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'OliveDrab'", ColorName = "OliveDrab" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'SandyBrown'", ColorName = "SandyBrown" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkViolet'", ColorName = "DarkViolet" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'LightCoral'", ColorName = "LightCoral" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DeepSkyBlue'", ColorName = "DeepSkyBlue" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'YellowGreen'", ColorName = "YellowGreen" )]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'BurlyWood'", ColorName = "BurlyWood" )]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "登记时间 DESC", IsEnablePaging = true)]
    [Serializable]
    public class MissionView : EMSModelViewWithId {
        
        // Backing field for 连锁门店, whose property carries the same Shop translate and "V-*" version
        // attributes as in ApproveView.
        private string m连锁门店 = string.Empty;
        private bool m完成 = false;
        // A bool, so 共享 reads false until the field is set.
        private bool m共享 = false;
        private string m登记人员 = string.Empty;
        // 登记, 开始, 结束 and 最后回复 times are held as text, not DateTime. 登记时间 is the default sort
        // column named in the class attribute.
        private string m登记时间 = "";
        private string m开始时间 = "";
        private string m优先级别 = string.Empty;
        private string m特征标签 = string.Empty;
        private string m日程主题 = string.Empty;
        // 相关客户 and CustomerCode each keep their own value, and the class does not derive one from
        // the other.
        private string m相关客户 = string.Empty;
        private string m联络人员 = string.Empty;
        // The two 负责 fields back columns whose version-hiding lists differ only in "3-5", which is
        // present for 客户销售负责 and absent for 客户服务负责.
        private string m客户销售负责 = string.Empty;
        private string m客户服务负责 = string.Empty;
        private string m参与人员 = string.Empty;
        private string m结束时间 = "";
        private string m回复内容 = string.Empty;
        private string m最后回复时间 = "";

        // Colour is the text the nineteen row rules compare against. For example, 'Sienna' matches
        // only the Sienna rule, and an empty Colour matches none.
        private string mColour = string.Empty;
        private DateTime mSys4CreateTime = default(DateTime);
        private string mSys4CompleteTime = "";
        private string mChargeUserCode = string.Empty;
        private string mParticipateUserCodes = string.Empty;
        private string mCustomerCode = string.Empty;


        #region 构造函数
        #region 普通构造函数
        // Leaves every field at its initializer: empty text, false flags and a default DateTime.
        public MissionView() {
        }
        #endregion
        #endregion
        #region 数据字段
        #region 连锁门店（gss_Shop表的【客户编码】【客户名称】）
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        public string 连锁门店 {
            get { return this.m连锁门店; }
        }
        #endregion
        #region 共享
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 共享 {
            get { return this.m共享; }
        }
        #endregion
        #region 登记人员
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 登记人员 {
            get { return this.m登记人员; }
        }
        #endregion
        #region 登记时间
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 登记时间 {
            get { return this.m登记时间; }
        }
        #endregion
        #region 开始时间
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 开始时间 {
            get { return this.m开始时间; }
        }
        #endregion
        #region 优先级别
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 优先级别 {
            get { return this.m优先级别; }
        }
        #endregion
        #region 特征标签
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 特征标签 {
            get { return this.m特征标签; }
        }
        #endregion
        #region 日程主题
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 日程主题 {
            get { return this.m日程主题; }
        }
        #endregion
        #region 相关客户
        // Carries a purview-based hiding attribute with ZZZ_Secret_Customer on top of its 200
        // width; no other column in this class has one.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 相关客户 {
            get { return this.m相关客户; }
        }
        #endregion
        #region 联络人员
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联络人员 {
            get { return this.m联络人员; }
        }
        #endregion
        #region 客户销售负责
        // The version list names six patterns; the one on 客户服务负责 below names five of the same.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 客户销售负责 {
            get { return this.m客户销售负责; }
        }
        #endregion
        #region 客户服务负责
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        public string 客户服务负责 {
            get { return this.m客户服务负责; }
        }
        #endregion
        #region 参与人员
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 参与人员 {
            get { return this.m参与人员; }
        }
        #endregion
        #region 结束时间
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 结束时间 {
            get { return this.m结束时间; }
        }
        #endregion
        #region 回复内容
        // The widest column here at 300, because it holds free reply text rather than a name or a
        // time.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 回复内容 {
            get { return this.m回复内容; }
        }
        #endregion
        #region 最后回复时间
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 最后回复时间 {
            get { return this.m最后回复时间; }
        }
        #endregion

        #region Colour
        // Kept as a hidden model column because every class colour rule reads [Colour]; renaming
        // it means changing all nineteen expressions as well.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Colour {
            get { return this.mColour; }
        }
        #endregion
        #region CustomerCode
        // The only settable property in this view. The setter stores the value unchecked,
        // including null.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string CustomerCode {
            get { return this.mCustomerCode; }
            set { this.mCustomerCode = value; }
        }
        #endregion
        #endregion
    }
}
