/*
 * Read-only list of operation applications for handling, keyed on Id and paged 50 rows at a time
 * like the apply view, but ordered by 时间 ascending and with no colour rules. It shows 请示 where the
 * apply view shows 处理 and 状态, and keeps the same purview gate on 客户名称.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Common;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4Common4UserToolBar4OperationApplysMyDealView", TableDescription = "", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "时间", IsEnablePaging = true, PagingSize = 50)]
    public class RoleCenter4Common4UserToolBar4OperationApplysMyDealView : EMSModelViewWithId
    {
        public RoleCenter4Common4UserToolBar4OperationApplysMyDealView()
        {
        }

        private string m时间 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 时间
        {
            get { return m时间; }
        }

        /// <summary>
        /// Hidden under the same ZZZ_Secret_Customer purview as in the apply view.
        /// </summary>
        private string m客户名称 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 客户名称
        {
            get { return m客户名称; }
        }

        /// <summary>
        /// Centred, with width 65 where the apply view uses 60 for the same column.
        /// </summary>
        private string m紧急 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Align4Middle]
        public string 紧急
        {
            get { return m紧急; }
        }

        /// <summary>
        /// Plain text column of width 65; no rule in this view reads it.
        /// </summary>
        private string m请示 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 请示
        {
            get { return m请示; }
        }

        private string m操作 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 操作
        {
            get { return m操作; }
        }

        private string m对象 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 对象
        {
            get { return m对象; }
        }

        /// <summary>
        /// Widest column here at 300, matching the apply view.
        /// </summary>
        private string m说明 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 说明
        {
            get { return m说明; }
        }
    }
}
