/*
 * Read-only ranking of staff for passing on job bills, ordered by 专职 descending, then 推荐
 * descending, then 编号 ascending, so full-time staff with the highest 推荐 come first. Two
 * back-colour rules apply, light gray where [专职] is false and light blue where [在线] is true; a row
 * that is both not full-time and online matches both expressions. Some columns are forced to the
 * client and some are hidden by version, by purview or outright.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Common;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4Common4UserAutoDealJobBillsView", TableDescription = "流程转单（员工自动处理推荐）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "专职 DESC,推荐 DESC,编号 ASC")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[专职] = false", ColorName = "LightGray")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[在线] = true", ColorName = "LightBlue")]
    public class RoleCenter4Common4UserAutoDealJobBillsView : EMSModelView
    {
        public RoleCenter4Common4UserAutoDealJobBillsView()
        {
        }

        /// <summary>
        /// 处理, 编号 and 员工 are the only columns here marked ColumnForceBringToClient; 处理 starts
        /// false.
        /// </summary>
        private bool m处理 = false;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnForceBringToClient = true)]
        public bool 处理
        {
            get { return m处理; }
        }

        private string m编号 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnForceBringToClient = true)]
        public string 编号
        {
            get { return m编号; }
        }

        private string m员工 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnForceBringToClient = true)]
        public string 员工
        {
            get { return m员工; }
        }

        private string m角色 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 角色
        {
            get { return m角色; }
        }

        /// <summary>
        /// Hidden for every version code in the listed string, but the sort string and the
        /// light-gray rule still refer to 专职, so hiding it does not remove its effect on order or
        /// colour.
        /// </summary>
        private bool m专职 = false;
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public bool 专职
        {
            get { return m专职; }
        }

        /// <summary>
        /// Hidden under the same version list as 专职 while still driving the light-blue rule.
        /// </summary>
        private bool m在线 = false;
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public bool 在线
        {
            get { return m在线; }
        }

        /// <summary>
        /// Second sort key; a long, so larger 推荐 values come first within the same 专职 value.
        /// </summary>
        private long m推荐 = 0L;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public long 推荐
        {
            get { return m推荐; }
        }

        /// <summary>
        /// Hidden under the purview string ZZZ_Secret_Finance, the only member of this view gated
        /// that way.
        /// </summary>
        private decimal m金额 = 0.00M;
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 金额
        {
            get { return m金额; }
        }

        private int m单数 = 0;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public int 单数
        {
            get { return m单数; }
        }

        private int m行数 = 0;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public int 行数
        {
            get { return m行数; }
        }

        /// <summary>
        /// Hidden without condition, and no other member of this class reads or derives from it.
        /// </summary>
        private decimal mSumGatheringAmount = 0.00M;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public decimal SumGatheringAmount
        {
            get { return mSumGatheringAmount; }
        }
    }
}
