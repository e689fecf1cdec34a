/*
 * Describes one read-only line of a subsidiary ledger listing: period, entry number, date,
 * summary, account, debit, credit, direction, balance and remark. Every property is a getter over
 * a private field that defaults to zero, 0.00m or an empty string, and none has a setter. The
 * class attributes make 编号 the key column. They order rows by 期间 and then by
 * FAM_CredenceBill_Sys4CheckTime, a column name that none of the properties below declares.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 明细分类账
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_AccountRecord4LedgerSubsidiaryView", TableDescription = "明细分类账")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "期间,FAM_CredenceBill_Sys4CheckTime")]
    public class AccountRecord4LedgerSubsidiaryView : EMSModelView
    {
        // 定义其他变量
        int m期间 = 0;
        string m编号 = string.Empty;
        string m日期 = string.Empty;
        string m摘要 = string.Empty;
        string m会计科目 = string.Empty;
        /// <summary>
        /// Debit, credit and balance start at 0.00m, and a decimal keeps that scale of two, so a
        /// fresh row prints 0.00 rather than 0.
        /// </summary>
        decimal m借方 = 0.00m;
        decimal m贷方 = 0.00m;
        /// <summary>
        /// 方向 is kept as text apart from the amounts, and its column, like 期间, carries the
        /// middle-alignment attribute.
        /// </summary>
        string m方向 = string.Empty;
        decimal m余额 = 0.00m;
        string m备注 = string.Empty;

        // 类 属性变量
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 期间 { get { return m期间; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 编号 { get { return m编号; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 日期 { get { return m日期; } }

        /// <summary>
        /// Summary and account get the widest columns, 400 and 450, against 85 for each amount
        /// column.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 400)]
        public string 摘要 { get { return m摘要; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 450)]
        public string 会计科目 { get { return m会计科目; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 借方 { get { return m借方; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 贷方 { get { return m贷方; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 方向 { get { return m方向; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 余额 { get { return m余额; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 备注 { get { return m备注; } }

        // 构造函数
        public AccountRecord4LedgerSubsidiaryView()
        {

        }
    }
}
