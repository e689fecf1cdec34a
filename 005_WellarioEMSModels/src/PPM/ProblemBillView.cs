/*
 * Describes one row of business-problem records, mapped to the PPM_ProblemBillView table with
 * QueryNoLock set and paging enabled. Six band attributes group the columns by name strings into
 * base, problem, loss, job bill, consumables and other sections in display order 0 to 5. Each
 * property only reads a private field that the class never writes, except 问题说明, which also has a
 * setter. Unlike the job-bill views, 审核 is a string here, so the strong-font condition tests it
 * with IsNullOrEmpty instead of comparing it with False. The key column, band lists and format
 * expressions refer to properties by name, so a rename must be repeated in all of them.
 */
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Windows.Forms;

using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.RPT;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.PPM;

using Newtonsoft.Json.Linq;


namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 页面建模4 - 业务问题记录
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProblemBillView", TableDescription = "业务问题记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "问题单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new[] { "连锁门店", "问题单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "问题", BandColumns = new[] { "问题类型", "问题概要", "问题原因", "问题说明", "处理结论" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "损失", BandColumns = new[] { "责任员工", "损失金额", "公司承担", "客户承担" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "工单", BandColumns = new[] { "相关工单", "工单客户", "工单任务", "工单实收", "工单已收", "工单审核" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "耗材", BandColumns = new[] { "耗材信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "其他", BandColumns = new[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [损失金额] < 0 ", ColorName = "Red")]
    public class ProblemBillView : EMSModelView
    {
        // Text fields default to string.Empty, so an unfilled row has an empty 审核, and
        // IsNullOrEmpty([审核]) = True is true for it.
        private string m连锁门店 = string.Empty;
        private string m问题单号 = string.Empty;
        // The business date is a string here, not a DateTime as in the job-bill views, so it sorts
        // and compares as text.
        private string m业务日期 = string.Empty;
        private string m问题类型 = string.Empty;
        private string m问题概要 = string.Empty;
        private string m问题原因 = string.Empty;
        private string m问题说明 = string.Empty;
        private string m责任员工 = string.Empty;
        private string m耗材信息 = string.Empty;
        // The loss amounts start at 0.00M; a loss of -20.00 matches the strict " [损失金额] < 0 "
        // back-color expression, and 0.00 does not.
        private decimal m损失金额 = 0.00M;
        private decimal m公司承担 = 0.00M;
        private decimal m员工承担 = 0.00M;
        private decimal m客户承担 = 0.00M;
        private string m处理结论 = string.Empty;
        private string m相关工单 = string.Empty;
        private string m工单客户 = string.Empty;
        private string m工单任务 = string.Empty;
        private decimal m工单实收 = 0.00M;
        private decimal m工单已收 = 0.00M;
        // This flag is a bool about the linked job bill and is separate from the string 审核 of the
        // problem record itself.
        private bool m工单审核 = false;
        private string m经手 = string.Empty;
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        // Print count is a long that starts at 0; its column is marked ColumnShowInDefault =
        // false.
        private long m打印次数 = 0;
        private string m说明备注 = string.Empty;

        private DateTime mSys4CreateTime = DateTime.MinValue;
        private string mChargeUserCode = string.Empty;
        private string mSys4LastUpdateUserCode = string.Empty;
        private bool mIsChecked = false;
        private string mDutyUserCode = string.Empty;
        private string mJobBillCode = string.Empty;
        private string mMaterialCode = string.Empty;

        // The shop column stacks three attributes: hidden-for-version with "V-*", translation
        // through the type named Wellario.EMS.Models.GSS.Shop, and a width of 120.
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

        // This is the KeyColumnName of the class attribute and the second entry of the base band,
        // and it is flagged ColumnForceBringToClient = true.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 问题单号
        {
            get
            {
                return this.m问题单号;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get
            {
                return this.m业务日期;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 问题类型
        {
            // The problem type is stored as a raw code, with its translate attribute naming
            // Wellario.EMS.Models.BDC.EnumItem by string.
            get
            {
                return this.m问题类型;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 问题概要
        {
            get
            {
                return this.m问题概要;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 问题原因
        {
            get
            {
                return this.m问题原因;
            }
        }

        // 问题说明 is the only property in this class with a setter, and it assigns the value
        // unchecked, so null or any length passes through.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 问题说明
        {
            get
            {
                return this.m问题说明;
            }
            set
            {
                this.m问题说明 = value;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 责任员工
        {
            get
            {
                return this.m责任员工;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 耗材信息
        {
            get
            {
                return this.m耗材信息;
            }
        }

        // The loss total and the two share columns are separate fields; nothing in this class
        // checks that 公司承担 plus 客户承担 equals 损失金额.
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 损失金额
        {
            get
            {
                return this.m损失金额;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 公司承担
        {
            get
            {
                return this.m公司承担;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 客户承担
        {
            get
            {
                return this.m客户承担;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 处理结论
        {
            get
            {
                return this.m处理结论;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 相关工单
        {
            get
            {
                return this.m相关工单;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 工单客户
        {
            get
            {
                return this.m工单客户;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 工单任务
        {
            get
            {
                return this.m工单任务;
            }
        }

        // Paid-in and received amounts for the linked job bill both carry the footer compute
        // attribute with "ZZZ_Secret_GridFooter".
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实收
        {
            get
            {
                return this.m工单实收;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单已收
        {
            get
            {
                return this.m工单已收;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 工单审核
        {
            get
            {
                return this.m工单审核;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get
            {
                return this.m经手;
            }
        }

        // 审核 holds text, and the strong-font condition treats an empty value as not yet audited;
        // it is one of four columns flagged ColumnForceBringToClient = true.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            get
            {
                return this.m审核;
            }
        }

        // The audit time is stored as text rather than a DateTime, so an empty string, not
        // DateTime.MinValue, marks a missing time.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间
        {
            get
            {
                return this.m审核时间;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数
        {
            get
            {
                return this.m打印次数;
            }
        }

        // The remark column closes the other band and, like the key and audit columns, is flagged
        // ColumnForceBringToClient = true.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }

    }
}
