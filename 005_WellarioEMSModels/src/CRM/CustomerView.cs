/*
 * Represents one row of the customer view table as a read-only model: each private field backs a
 * getter, and the getter's attributes tell the data and view layers how that column is sized,
 * grouped, translated and conditionally hidden. The constructor gives every field a starting
 * value; after that, 创建人员 and 说明简介 are the only properties this class lets callers change, because
 * they are its only setters. The class attributes name the table, use 编号 as both key and sort
 * column, and arrange the columns into display bands. A property's name, its band entry and its
 * column attributes therefore have to stay in step.
 */
namespace Wellario.EMS.Models.CRM
{
    using Dalsalia.Data.Attributes;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The eight band attributes use display orders 0 through 7, and together they list every
    /// property except GroupSpecCode exactly once. Each string must match a property name character
    /// for character, so renaming a property means editing its band array too. A new property
    /// appears in no band until its name is added here.
    /// </summary>
    [ModelData(DatabaseAppName="Wellario.EMS.Models", TableName="CRM_CustomerView", TableDescription="客户资料管理（基础）", QueryNoLock=true), EMSModelViewTable(KeyColumnName="编号", OrderByString="编号", IsEnablePaging=true), EMSModelViewTableBand(BandDisplayOrder=0, BandName="基本信息", BandColumns=new string[] { "连锁门店", "编号", "类型", "分组", "名称", "简称", "共享" }), EMSModelViewTableBand(BandDisplayOrder=1, BandName="结算相关", BandColumns=new string[] { "结算", "记账", "预存" }), EMSModelViewTableBand(BandDisplayOrder=2, BandName="联系信息", BandColumns=new string[] { "代表", "电话", "传真", "邮件", "QQ号", "微信", "距离", "地址", "其他" }), EMSModelViewTableBand(BandDisplayOrder=3, BandName="负责员工", BandColumns=new string[] { "销售负责", "服务负责", "项目负责" }), EMSModelViewTableBand(BandDisplayOrder=4, BandName="业务属性", BandColumns=new string[] { "商圈", "价值", "关系", "信誉等级", "客户来源", "所属行业" }), EMSModelViewTableBand(BandDisplayOrder=5, BandName="云端网络", BandColumns=new string[] { "云端账号" }), EMSModelViewTableBand(BandDisplayOrder=6, BandName="自定义", BandColumns=new string[] { "自定义A", "自定义B", "自定义C", "自定义D", "自定义E" }), EMSModelViewTableBand(BandDisplayOrder=7, BandName="其他信息", BandColumns=new string[] { "创建人员", "建交日期", "说明简介", "说明备注" }), Serializable]
    public class CustomerView : EMSModelViewWithId, IViewRelatedToCustomerPrivatization
    {
        private decimal m距离;
        // Backs GroupSpecCode, the one property that sits in no band. Nothing in this class
        // assigns it after the constructor.
        private string mGroupSpecCode;
        private string m代表;
        private string m信誉等级;
        private string m其他;
        private string m分组;
        private string m创建人员;
        private string m商圈;
        private string m共享;
        private string m关系;
        private string m名称;
        private string m地址;
        private string m类型;
        private string m客户来源;
        private string m微信;
        private string m所属行业;
        private string m云端账号;
        private string m价值;
        private string m传真;
        private string m简称;
        private string m结算;
        private string m编号;
        private string m自定义A;
        private string m自定义B;
        private string m自定义C;
        private string m自定义D;
        private string m自定义E;
        private string m连锁门店;
        private string m记账;
        private string m说明备注;
        private string m说明简介;
        private string m销售负责;
        private string m服务负责;
        private string m项目负责;
        private string m邮件;
        private string m预存;
        private string m电话;
        private string mQQ号;
        private DateTime m建交日期;

        public CustomerView()
        {
            // The chained assignment evaluates right to left: string.Empty goes into
            // mGroupSpecCode first, and that same value is then stored in each field to its left.
            // All 37 string fields therefore start empty rather than null, and only the two
            // setters can later put a null in.
            this.m连锁门店 = this.m编号 = this.m类型 = this.m分组 = this.m名称 = this.m简称 = this.m共享 = this.m结算 = this.m记账 = this.m预存 = this.m代表 = this.m电话 = this.m传真 = this.m邮件 = this.mQQ号 = this.m微信 = this.m其他 = this.m地址 = this.m销售负责 = this.m服务负责 = this.m项目负责 = this.m商圈 = this.m价值 = this.m关系 = this.m信誉等级 = this.m客户来源 = this.m所属行业 = this.m云端账号 = this.m自定义A = this.m自定义B = this.m自定义C = this.m自定义D = this.m自定义E = this.m创建人员 = this.m说明简介 = this.m说明备注 = this.mGroupSpecCode = string.Empty;
            // 0.00M has a scale of two, so a new instance's 距离 formats as "0.00" rather than "0".
            // Writing 0M would give an equal value but different text.
            this.m距离 = 0.00M;
            // new DateTime() equals DateTime.MinValue, so an unset 建交日期 reads as that minimum
            // rather than as a missing value. Code that checks for "no date" has to compare
            // against DateTime.MinValue.
            this.m建交日期 = new DateTime();
        }

        // Has the view-column attribute plus the hidden-column marker and is listed in no band
        // array. Its getter is the only access this class gives to the field.
        [ModelPropertyData, EMSModelViewColumn, EMSModelViewColumn2Hidden]
        public string GroupSpecCode
        {
            get
            {
                return this.mGroupSpecCode;
            }
        }

        // Two separate hide conditions apply here. One is the purview string it shares with 电话.
        // The other is the MuZi code and value that 传真, 邮件, 电话, QQ号 and 微信 also carry, so changing
        // that code here alone would split the group.
        [ModelPropertyData, EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerPhone"), EMSModelViewColumn(ColumnManulSetAutoWidth=80), EMSModelViewColumn2Hidden4MuZi(MuZiCode="CRM_Customer_IsUsePrivatization", MuZiValue="0")]
        public string 代表
        {
            get
            {
                return this.m代表;
            }
        }

        // 信誉等级, 价值, 关系, 所属行业, 类型 and 客户来源 all name the same translate type as a string. A typo in
        // that string still compiles, so it is not caught at build time.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false), EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem"), ModelPropertyData]
        public string 信誉等级
        {
            get
            {
                return this.m信誉等级;
            }
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        public string 其他
        {
            get
            {
                return this.m其他;
            }
        }

        // One of the two setters. It stores whatever it receives, null included, without any
        // check.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false), ModelPropertyData]
        public string 创建人员
        {
            get
            {
                return this.m创建人员;
            }
            set
            {
                this.m创建人员 = value;
            }
        }

        // 共享, 分组, 价值, 关系 and 类型 are the columns flagged ColumnForceBringToClient=true. The version
        // string's entries are separated by semicolons, and 预存 repeats both entries used here
        // while adding "3-*".
        [EMSModelViewColumn2Align4Middle, EMSModelViewColumn2Hidden4Version(VersionString="5-*;V-*"), EMSModelViewColumn(ColumnManulSetAutoWidth=60, ColumnForceBringToClient=true), ModelPropertyData]
        public string 共享
        {
            get
            {
                return this.m共享;
            }
        }

        // 商圈 is the only column that translates through BilayerSub; its type name is also a plain
        // string.
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=100), EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.BilayerSub")]
        public string 商圈
        {
            get
            {
                return this.m商圈;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=200), ModelPropertyData]
        public string 名称
        {
            get
            {
                return this.m名称;
            }
        }

        // 地址 carries a purview condition but no MuZi condition, unlike 代表 and 电话.
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=185), EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerAddress")]
        public string 地址
        {
            get
            {
                return this.m地址;
            }
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 简称
        {
            get
            {
                return this.m简称;
            }
        }

        // 分组 translates through a CRM-namespace type and is forced to the client, while
        // GroupSpecCode sits alongside as a separate hidden column.
        [ModelPropertyData, EMSModelViewColumn2Align4Middle, EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec"), EMSModelViewColumn(ColumnManulSetAutoWidth=100, ColumnForceBringToClient=true)]
        public string 分组
        {
            get
            {
                return this.m分组;
            }
        }

        // Unlike most string columns, this decimal has no translate or alignment attribute and is
        // off by default.
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        public decimal 距离
        {
            get
            {
                return this.m距离;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=60), ModelPropertyData, EMSModelViewColumn2Align4Middle]
        public string 结算
        {
            get
            {
                return this.m结算;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=60), ModelPropertyData, EMSModelViewColumn2Align4Middle]
        public string 记账
        {
            get
            {
                return this.m记账;
            }
        }

        [EMSModelViewColumn2Align4Middle, ModelPropertyData, EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*"), EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        public string 预存
        {
            get
            {
                return this.m预存;
            }
        }

        // The same six-entry version list hides 销售负责 and 自定义A through 自定义E. 服务负责 below drops only
        // the first entry, "3-5", and 项目负责 keeps just "3-7", "5-7" and "V-7".
        [ModelPropertyData, EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        public string 销售负责
        {
            get
            {
                return this.m销售负责;
            }
        }

        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem"), ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnForceBringToClient=true)]
        public string 价值
        {
            get
            {
                return this.m价值;
            }
        }

        // 传真 is hidden by the MuZi condition only, with no purview string, and it is not shown by
        // default.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false), EMSModelViewColumn2Hidden4MuZi(MuZiCode="CRM_Customer_IsUsePrivatization", MuZiValue="0"), ModelPropertyData]
        public string 传真
        {
            get
            {
                return this.m传真;
            }
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnForceBringToClient=true), EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
        public string 关系
        {
            get
            {
                return this.m关系;
            }
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=65), EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-5;5-7;V-5;V-7")]
        public string 服务负责
        {
            get
            {
                return this.m服务负责;
            }
        }

        // Named as KeyColumnName and OrderByString in the class attributes, so renaming this
        // property means changing both of those as well as its band entry.
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=70)]
        public string 编号
        {
            get
            {
                return this.m编号;
            }
        }

        // Shows the DateTime.MinValue set by the constructor until the field is filled by
        // something other than this class's own code.
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public DateTime 建交日期
        {
            get
            {
                return this.m建交日期;
            }
        }

        // The header text for each of 自定义A to 自定义E comes from its own MuZi code, whose final
        // letter matches the property's letter. When copying one of these blocks to add a column,
        // change that letter too, or two columns will share a header source.
        [ModelPropertyData, EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumnName2Translate(columnName2TranslateType=ColumnName2TranslateType.MuZi, value="CRM_Customer_FieldRename_ZiDingYiA"), EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public string 自定义A
        {
            get
            {
                return this.m自定义A;
            }
        }

        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn(ColumnManulSetAutoWidth=100), EMSModelViewColumnName2Translate(columnName2TranslateType=ColumnName2TranslateType.MuZi, value="CRM_Customer_FieldRename_ZiDingYiB"), ModelPropertyData]
        public string 自定义B
        {
            get
            {
                return this.m自定义B;
            }
        }

        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn(ColumnManulSetAutoWidth=100), EMSModelViewColumnName2Translate(columnName2TranslateType=ColumnName2TranslateType.MuZi, value="CRM_Customer_FieldRename_ZiDingYiC"), ModelPropertyData]
        public string 自定义C
        {
            get
            {
                return this.m自定义C;
            }
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=100), EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumnName2Translate(columnName2TranslateType=ColumnName2TranslateType.MuZi, value="CRM_Customer_FieldRename_ZiDingYiD")]
        public string 自定义D
        {
            get
            {
                return this.m自定义D;
            }
        }

        [ModelPropertyData, EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumnName2Translate(columnName2TranslateType=ColumnName2TranslateType.MuZi, value="CRM_Customer_FieldRename_ZiDingYiE"), EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public string 自定义E
        {
            get
            {
                return this.m自定义E;
            }
        }

        // The only column whose version string is "V-*" alone, and its translate type lives in a
        // namespace outside CRM and BDC.
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=120), EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop"), EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=110, ColumnShowInDefault=false), EMSModelViewColumn2Hidden4MuZi(MuZiCode="CRM_Customer_IsUsePrivatization", MuZiValue="0")]
        public string 邮件
        {
            get
            {
                return this.m邮件;
            }
        }

        // Like 代表, this carries both hide conditions: the ZZZ_Secret_CustomerPhone purview and the
        // MuZi privatization code.
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode="CRM_Customer_IsUsePrivatization", MuZiValue="0"), EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerPhone"), EMSModelViewColumn(ColumnManulSetAutoWidth=120), ModelPropertyData]
        public string 电话
        {
            get
            {
                return this.m电话;
            }
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=100), EMSModelViewColumn2Hidden4MuZi(MuZiCode="CRM_Customer_IsUsePrivatization", MuZiValue="0")]
        public string QQ号
        {
            get
            {
                return this.mQQ号;
            }
        }

        [ModelPropertyData, EMSModelViewColumn2Hidden4MuZi(MuZiCode="CRM_Customer_IsUsePrivatization", MuZiValue="0"), EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 微信
        {
            get
            {
                return this.m微信;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=80), ModelPropertyData, EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
        public string 所属行业
        {
            get
            {
                return this.m所属行业;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=120), ModelPropertyData]
        public string 云端账号
        {
            get
            {
                return this.m云端账号;
            }
        }

        // 类型 is the first listed column in its band after 连锁门店 and 编号, and it is both centered and
        // forced to the client.
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnForceBringToClient=true), EMSModelViewColumn2Align4Middle, EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
        public string 类型
        {
            get
            {
                return this.m类型;
            }
        }

        // 项目负责 has the shortest version list of the three staff columns, so it is hidden in the
        // fewest cases.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65), EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-7;V-7"), ModelPropertyData]
        public string 项目负责
        {
            get
            {
                return this.m项目负责;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false), ModelPropertyData, EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
        public string 客户来源
        {
            get
            {
                return this.m客户来源;
            }
        }

        // 说明备注 has the widest manual width, 250, of any column here.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=250), ModelPropertyData]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=150, ColumnShowInDefault=false), ModelPropertyData]
        public string 说明简介
        {
            get
            {
                return this.m说明简介;
            }
            // The second setter. Like 创建人员's, it accepts null, which can undo the non-null start
            // the constructor provides.
            set
            {
                this.m说明简介 = value;
            }
        }
    }
}
