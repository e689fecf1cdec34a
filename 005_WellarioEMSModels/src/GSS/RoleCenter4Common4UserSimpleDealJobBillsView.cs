/*
 * Read-only staff list with the same table description as the auto-deal view but only six columns,
 * ordered by 编号 alone. It has no colour rules and no forced-to-client, hidden, version or purview
 * attributes, so every column, 金额 included, is shown as a plain column.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Common;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4Common4UserSimpleDealJobBillsView", TableDescription = "流程转单（员工自动处理推荐）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号")]
    public class RoleCenter4Common4UserSimpleDealJobBillsView : EMSModelView
    {
        public RoleCenter4Common4UserSimpleDealJobBillsView()
        {
        }

        /// <summary>
        /// Starts false; unlike the auto-deal view, 处理 here is not forced to the client.
        /// </summary>
        private bool m处理 = false;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public bool 处理
        {
            get { return m处理; }
        }

        private string m编号 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 编号
        {
            get { return m编号; }
        }

        private string m员工 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 员工
        {
            get { return m员工; }
        }

        /// <summary>
        /// Not gated by any purview here, whereas the auto-deal view hides its 金额 under
        /// ZZZ_Secret_Finance.
        /// </summary>
        private decimal m金额 = 0.00M;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public decimal 金额
        {
            get { return m金额; }
        }

        /// <summary>
        /// 单数 and 行数 are independent ints starting at 0.
        /// </summary>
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
    }
}
