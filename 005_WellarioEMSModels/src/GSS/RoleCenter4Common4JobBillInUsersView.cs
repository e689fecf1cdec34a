/*
 * Per-employee summary row, keyed and ordered by 员工编号, with get-only properties that carry the
 * model-data attribute but no EMSModelViewColumn attribute. Its table description is the same text
 * as the produce-lane view's.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Common;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4Common4JobBillInUsersView", TableDescription = "业务中心（工单流程状态）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "员工编号", OrderByString = "员工编号")]
    public class RoleCenter4Common4JobBillInUsersView : EMSModelView
    {
        public RoleCenter4Common4JobBillInUsersView()
        {
        }

        private string m员工编号 = string.Empty;
        [ModelPropertyData]
        public string 员工编号
        {
            get { return m员工编号; }
        }

        private string m员工名称 = string.Empty;
        [ModelPropertyData]
        public string 员工名称
        {
            get { return m员工名称; }
        }

        /// <summary>
        /// 工单单数 and 明细行数 are separate ints; the class does not relate one to the other.
        /// </summary>
        private int m工单单数 = 0;
        [ModelPropertyData]
        public int 工单单数
        {
            get { return m工单单数; }
        }

        private int m明细行数 = 0;
        [ModelPropertyData]
        public int 明细行数
        {
            get { return m明细行数; }
        }

        /// <summary>
        /// Typed long while the two other counts are int, so this column can hold values beyond the
        /// int range.
        /// </summary>
        private long m连锁门店 = 0L;
        [ModelPropertyData]
        public long 连锁门店
        {
            get { return m连锁门店; }
        }
    }
}
