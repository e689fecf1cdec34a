/*
 * Read-only list of the user's focus entries deriving from EMSModelViewWithId, keyed on Id, paged
 * 50 rows at a time and ordered by InnerOrder, a column with no matching property in this class.
 * Only 时间 and 对象 are plain visible columns; the remaining three are hidden.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Common;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4Common4UserToolBar4UserFocusesView", TableDescription = "", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "InnerOrder", IsEnablePaging = true, PagingSize = 50)]
    public class RoleCenter4Common4UserToolBar4UserFocusesView : EMSModelViewWithId
    {
        public RoleCenter4Common4UserToolBar4UserFocusesView()
        {
        }

        private string m时间 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 时间
        {
            get { return m时间; }
        }

        private string m对象 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 对象
        {
            get { return m对象; }
        }

        /// <summary>
        /// ModelName and ModelCode carry both the hidden and the width attributes, so their widths
        /// are set while the columns stay hidden.
        /// </summary>
        private string mModelName = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string ModelName
        {
            get { return mModelName; }
        }

        private string mModelCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string ModelCode
        {
            get { return mModelCode; }
        }

        /// <summary>
        /// Hidden and given no width, unlike ModelName and ModelCode.
        /// </summary>
        private string mBusinessType = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string BusinessType
        {
            get { return mBusinessType; }
        }
    }
}
