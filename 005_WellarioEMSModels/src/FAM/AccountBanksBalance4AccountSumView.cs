/*
 * Read-only model for one row of the FAM_AccountBanksBalance4AccountSumView view, keyed and sorted
 * by 科目编号 as the EMSModelViewTable attribute states. Each column is a private field exposed only
 * through a getter, and the class itself never writes these fields after their defaults. The
 * attributes on each getter carry the grid settings: a manual column width for every column, a
 * flag that forces the two text columns to the client, and a compute marker on the four amount
 * columns.
 */
using System;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.HRM;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 数据库自动生成的数据模型 [银行余额科目汇总表] 视图（FAM_AccountBanksBalance4AccountSumView）。此类由代码生成工具自动生成至 Library.cs，请不要修改或删除此类的首行标记!!!
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_AccountBanksBalance4AccountSumView", TableDescription = "银行余额科目汇总表")]
    [EMSModelViewTable(KeyColumnName = "科目编号", OrderByString = "科目编号")]
    public class AccountBanksBalance4AccountSumView : EMSModelView
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public AccountBanksBalance4AccountSumView() { }

        #region 属性

        /// <summary>
        /// 科目编号 is the key column. Both text fields start as String.Empty, so an unfilled row shows
        /// blanks rather than null.
        /// </summary>
        private String m科目编号 = String.Empty;
        private String m现金科目 = String.Empty;
        /// <summary>
        /// The amounts start at 0.00M, so any amount column that is never filled reads as zero.
        /// </summary>
        private Decimal m期初余额 = 0.00M;
        private Decimal m本期增加 = 0.00M;
        private Decimal m本期减少 = 0.00M;
        private Decimal m当前余额 = 0.00M;

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110, ColumnForceBringToClient = true)]
        public String 科目编号 { get { return m科目编号; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 260, ColumnForceBringToClient = true)]
        public String 现金科目 { get { return m现金科目; } }

        /// <summary>
        /// Each Decimal column carries EMSModelViewColumn2Compute with the same
        /// ZZZ_Secret_GridFooter permission string. The two text columns carry
        /// ColumnForceBringToClient instead.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public Decimal 期初余额 { get { return m期初余额; } }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public Decimal 本期增加 { get { return m本期增加; } }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Decimal 本期减少 { get { return m本期减少; } }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public Decimal 当前余额 { get { return m当前余额; } }

        #endregion 属性
    }
}
