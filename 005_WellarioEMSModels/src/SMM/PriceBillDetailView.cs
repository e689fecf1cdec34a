/*
 * Declares a read-only row model over the SMM_PriceBillDetailView view. Each public property
 * returns its private backing field through a getter only, and no member of the class assigns
 * those fields after their initializers. The class attributes name the view, set QueryNoLock, make
 * 报价单编号 the key column and sort by 报价单编号 then InnerOrder, a column with no property here. They
 * also enable paging and place each of the 25 properties in exactly one of five bands, numbered 0
 * to 4. Per-property attributes then set column width, merging, translation and footer
 * computation, and hide columns by version string, purview string or MuZi code.
 */
using System;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// SMM_PriceBillDetailView表的C#类
    /// <para>报价单明细记录</para>
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_PriceBillDetailView", TableDescription = "报价单明细记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "报价单编号", OrderByString = "报价单编号,InnerOrder", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "报价单", BandColumns = new string[]{"连锁门店","报价单编号","客户名称","项目名称","制作任务",})]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "经营项目", BandColumns = new string[]{"经营主项","经营子项编号","经营子项","单位","标价","实价","成品规格",})]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "数量", BandColumns = new string[]{"份数","计量明细","数量小计","实售小计",})]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "控制", BandColumns = new string[]{"是否打印",})]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "登记员工", "制作文件", "附加A", "附加B", "附加C", "项目规格", "说明备注", "是否外协" })]
    public class PriceBillDetailView : EMSModelView
    {
        #region 构造
        // The constructor adds nothing to the field initializers, so a new instance reports empty
        // strings, zero numbers and false flags for every column.
        public PriceBillDetailView()
        {
        }
        #endregion

        #region 属性
        /// <summary>
        /// 连锁门店|VARCHAR(100)|
        /// </summary>
        private string m连锁门店 = string.Empty;
        // The translate attribute names Wellario.EMS.Models.GSS.Shop as the type for this column's
        // value. The hide-by-version pattern "V-*" is the same one the 连锁门店 column of
        // SaleOpportunityDemandView uses.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }

        /// <summary>
        /// 报价单编号|VARCHAR(50)|
        /// </summary>
        private string m报价单编号 = string.Empty;
        // 报价单编号 is both the declared key column and the first sort key, and it is marked for
        // merging. Because the view is ordered by this column first, all detail rows of one bill
        // come out next to each other, so equal values in the merged bill-level columns fall on
        // adjacent rows.
        [ModelPropertyData()]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 报价单编号
        {
            get
            {
                return this.m报价单编号;
            }
        }

        /// <summary>
        /// 客户名称|VARCHAR(500)|
        /// </summary>
        private string m客户名称 = string.Empty;
        // 客户名称 is merged like the bill number and is also hidden by the purview string
        // ZZZ_Secret_Customer. No other column in this view uses that purview.
        [ModelPropertyData()]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get
            {
                return this.m客户名称;
            }
        }

        /// <summary>
        /// 制作任务|VARCHAR(20)|
        /// </summary>
        private string m制作任务 = string.Empty;
        // 制作任务 is declared before 项目名称, but band 0 lists 项目名称 first. The two orders are
        // independent, so reordering one does not change the other.
        [ModelPropertyData()]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 制作任务
        {
            get
            {
                return this.m制作任务;
            }
        }

        /// <summary>
        /// 项目名称|VARCHAR(100)|
        /// </summary>
        private string m项目名称 = string.Empty;
        // 项目名称 has three extra rules: merging, a version list and the MuZi code
        // PPM_JobBill_IsUseProjectName compared with "1". This MuZi code starts with PPM_JobBill_,
        // while every other MuZi code in this class starts with PPM_JobBillDetail_. Its version
        // string is identical to the one on 是否外协.
        [ModelPropertyData()]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 项目名称
        {
            get
            {
                return this.m项目名称;
            }
        }

        /// <summary>
        /// 经营主项|VARCHAR(50)|
        /// </summary>
        private string m经营主项 = string.Empty;
        // 经营主项 and 经营子项编号 are the last merged columns. 经营子项, 单位 and the columns after them are not
        // marked for merging.
        [ModelPropertyData()]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 经营主项
        {
            get
            {
                return this.m经营主项;
            }
        }

        /// <summary>
        /// 经营子项编号|VARCHAR(50)|
        /// </summary>
        private string m经营子项编号 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 经营子项编号
        {
            get
            {
                return this.m经营子项编号;
            }
        }

        /// <summary>
        /// 经营子项|VARCHAR(460)|
        /// </summary>
        private string m经营子项 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 经营子项
        {
            get
            {
                return this.m经营子项;
            }
        }

        /// <summary>
        /// 单位|VARCHAR(20)|
        /// </summary>
        private string m单位 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 单位
        {
            get
            {
                return this.m单位;
            }
        }

        /// <summary>
        /// 标价|DECIMAL(18,3)|
        /// </summary>
        private decimal m标价 = 0.000M;
        // 标价, 实价 and 实售小计 all use the purview string ZZZ_Secret_Finance, so the three money
        // columns share one visibility rule. The 0.000M initializer has scale 3, matching
        // DECIMAL(18,3), so an untouched value formats as "0.000" rather than "0".
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 标价
        {
            get
            {
                return this.m标价;
            }
        }

        /// <summary>
        /// 实价|DECIMAL(18,3)|
        /// </summary>
        private decimal m实价 = 0.000M;
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实价
        {
            get
            {
                return this.m实价;
            }
        }

        /// <summary>
        /// 成品规格|VARCHAR(100)|
        /// </summary>
        private string m成品规格 = string.Empty;
        // 成品规格 has no version or purview rule. Only the MuZi code
        // PPM_JobBillDetail_IsShowFieldProductSize, compared with "1", governs whether it is
        // hidden.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowFieldProductSize", MuZiValue = "1")]
        public string 成品规格
        {
            get
            {
                return this.m成品规格;
            }
        }

        /// <summary>
        /// 份数|INT|
        /// </summary>
        private int m份数 = 0;
        // Nothing in this class computes 数量小计 or 实售小计 from 份数, 计量明细 or 实价. Each of these values is
        // read from its own field.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 份数
        {
            get
            {
                return this.m份数;
            }
        }

        /// <summary>
        /// 计量明细|VARCHAR(500)|
        /// </summary>
        private string m计量明细 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 计量明细
        {
            get
            {
                return this.m计量明细;
            }
        }

        /// <summary>
        /// 数量小计|DECIMAL(18,3)|
        /// </summary>
        private decimal m数量小计 = 0.000M;
        // 数量小计 and 实售小计 are the only columns with the compute attribute, and both use the purview
        // string ZZZ_Secret_GridFooter. 数量小计 keeps scale 3 (0.000M), while 实售小计 keeps scale 2
        // (0.00M), matching their DECIMAL declarations.
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 数量小计
        {
            get
            {
                return this.m数量小计;
            }
        }

        /// <summary>
        /// 实售小计|DECIMAL(18,2)|
        /// </summary>
        private decimal m实售小计 = 0.00M;
        // 实售小计 has both the footer compute attribute and the finance hide attribute. Each is tied
        // to a different purview string, so changing one affects only its own rule.
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实售小计
        {
            get
            {
                return this.m实售小计;
            }
        }

        /// <summary>
        /// 是否打印|BIT|
        /// </summary>
        private bool m是否打印 = false;
        // 是否打印 is the only column in band 3. Its version string "3-5;3-7;5-5;5-7;V-5;V-7" is
        // exactly the one used by 附加C, and it lacks the three "-3" entries found on 项目名称.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowIsVisible4Print", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 是否打印
        {
            get
            {
                return this.m是否打印;
            }
        }

        /// <summary>
        /// 登记员工|VARCHAR(20)|
        /// </summary>
        private string m登记员工 = string.Empty;
        // 登记员工 and 制作文件 carry only width settings and no hide attribute of any kind.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 登记员工
        {
            get
            {
                return this.m登记员工;
            }
        }

        /// <summary>
        /// 制作文件|VARCHAR(500)|
        /// </summary>
        private string m制作文件 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 制作文件
        {
            get
            {
                return this.m制作文件;
            }
        }

        /// <summary>
        /// 附加A|VARCHAR(20)|
        /// </summary>
        private string m附加A = string.Empty;
        // 附加A, 附加B and 附加C take their header text from MuZi codes ending in DisplayName4TagA, B
        // and C. All three share the MuZi code PPM_JobBillDetail_IsShowTags for hiding.
        [ModelPropertyData()]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "PPM_JobBillDetail_DisplayName4TagA")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;5-3;V-3;3-5;5-5;V-5;3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowTags", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public string 附加A
        {
            get
            {
                return this.m附加A;
            }
        }

        /// <summary>
        /// 附加B|VARCHAR(20)|
        /// </summary>
        private string m附加B = string.Empty;
        // 附加B's version string matches 附加A's exactly. It holds the same nine entries as 项目名称's
        // string, but in a different order.
        [ModelPropertyData()]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "PPM_JobBillDetail_DisplayName4TagB")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;5-3;V-3;3-5;5-5;V-5;3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowTags", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public string 附加B
        {
            get
            {
                return this.m附加B;
            }
        }

        /// <summary>
        /// 附加C|VARCHAR(20)|
        /// </summary>
        private string m附加C = string.Empty;
        // 附加C differs from the other two tags only in its version string: six entries, the same as
        // 是否打印.
        [ModelPropertyData()]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "PPM_JobBillDetail_DisplayName4TagC")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowTags", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public string 附加C
        {
            get
            {
                return this.m附加C;
            }
        }

        /// <summary>
        /// 项目规格|VARCHAR(100)|
        /// </summary>
        private string m项目规格 = string.Empty;
        // 项目规格 is separate from 成品规格 in band 1. Each has its own field and its own MuZi code, here
        // PPM_JobBillDetail_IsShowSpecs.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowSpecs", MuZiValue = "1")]
        public string 项目规格
        {
            get
            {
                return this.m项目规格;
            }
        }

        /// <summary>
        /// 说明备注|VARCHAR(500)|
        /// </summary>
        private string m说明备注 = string.Empty;
        // 说明备注 is the only column outside the three tag columns whose header is translated from a
        // MuZi code. Its hiding uses a different code, PPM_JobBillDetail_IsShowRemark.
        [ModelPropertyData()]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "PPM_JobBillDetail_DisplayName4Remark")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowRemark", MuZiValue = "1")]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }

        /// <summary>
        /// 是否外协|BIT|
        /// </summary>
        private bool m是否外协 = false;
        // 是否外协 closes band 4. It shares 项目名称's nine-entry version string, and its MuZi code is
        // PPM_JobBillDetail_IsShowOutSourcing.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillDetail_IsShowOutSourcing", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 是否外协
        {
            get
            {
                return this.m是否外协;
            }
        }
        #endregion
    }
}
