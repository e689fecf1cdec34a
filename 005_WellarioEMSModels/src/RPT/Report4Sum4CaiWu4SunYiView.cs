/*
 * Holds one account line of the 财务损益表 report as a read-only model and styles rows through
 * expressions on the class. A row is bold when its hidden Code has length 4 or its 会计科目 is '合计'.
 * Among length-4 rows, 损益类型 '收入' turns red and '支出' turns green. The '合计' row turns red or green
 * by the sign of 发生额结余. There are no bands or compute attributes.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// The format expressions name 会计科目, 损益类型, 发生额结余 and Code, so renaming any of them must be
    /// mirrored in these strings. For example, a '合计' row with 发生额结余 = -50 matches the strong-font
    /// rule and the second Green rule. With 0, it matches neither colour rule and is only bold.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",
        TableName = "RPT_Report4Sum4CaiWu4SunYiView",
        TableDescription = "财务损益表")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", AllColumnsSortable = false, IsExecuteBySP = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = " LEN(Code)=4 OR [会计科目] = '合计' ")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColorName = "Red", Expression = " [损益类型] = '收入' and Len([Code]) = 4 ")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColorName = "Red", Expression = " [会计科目] = '合计' and [发生额结余] > 0 ")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColorName = "Green", Expression = " [损益类型] = '支出' and Len([Code]) = 4 ")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColorName = "Green", Expression = " [会计科目] = '合计' and [发生额结余] < 0 ")]
    public class Report4Sum4CaiWu4SunYiView : EMSModelView
    {
        #region 成员变量

        /// <summary>
        /// At width 300, 会计科目 is the widest column. The expressions compare it to the literal '合计',
        /// so only an exact match gets the total-row styling.
        /// </summary>
        private string m会计科目 = string.Empty;
        private decimal m借方发生额;
        private decimal m贷方发生额;
        /// <summary>
        /// 发生额结余 is the only numeric column the format conditions test, against zero in both
        /// directions.
        /// </summary>
        private decimal m发生额结余;
        /// <summary>
        /// 损益类型 is compared to '收入' and '支出' only. Any other text gets no colour even on a length-4
        /// row.
        /// </summary>
        private string m损益类型 = string.Empty;
        private string m余额方向 = string.Empty;
        /// <summary>
        /// Code is hidden by EMSModelViewColumn2Hidden but must stay a property, because the
        /// LEN(Code) tests in the format conditions read it. An empty Code has length 0, so it
        /// gives neither bold nor colour unless the row is '合计'.
        /// </summary>
        private string mCode = string.Empty;


        #endregion

        #region 构造函数

        /// <summary>
        /// Public parameterless constructor. It leaves every string empty and every amount at zero.
        /// </summary>
        public Report4Sum4CaiWu4SunYiView() { }

        #endregion

        #region 属性序列

        /// <summary>
        /// 会计科目
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 会计科目 { get => m会计科目; }

        /// <summary>
        /// 借方发生额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 借方发生额 { get => m借方发生额; }

        /// <summary>
        /// 贷方发生额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 贷方发生额 { get => m贷方发生额; }

        /// <summary>
        /// 发生额结余
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 发生额结余 { get => m发生额结余; }

        /// <summary>
        /// 损益类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 损益类型 { get => m损益类型; }

        /// <summary>
        /// 余额方向
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 余额方向 { get => m余额方向; }

        /// <summary>
        /// 编码
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Code { get => mCode; }

        #endregion

    }
}
