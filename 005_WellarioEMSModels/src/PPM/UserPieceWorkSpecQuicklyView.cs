/*
 * Read-only view model over PPM_UserPieceWorkSpecQuicklyView for quick lookup of piece-work
 * settings. It is keyed and ordered by the 计件职责编号 column. Unlike the label view, it derives from
 * EMSModelView and sets no paging flag.
 */
using Dalsalia.Data.Attributes;
using System;
using System.Data.Common;


namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 计件绩效配置快速查询
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = "PPM_UserPieceWorkSpecQuicklyView",
        TableDescription = "计件绩效配置快速查询",
        QueryNoLock = true)]
    [EMSModelViewTable(
    KeyColumnName = "计件职责编号",
    OrderByString = "计件职责编号")]
    public class UserPieceWorkSpecQuicklyView : EMSModelView
    {
        public UserPieceWorkSpecQuicklyView()
        {
        }

        /// <summary>
        /// The table attribute names this key column by a literal string rather than nameof, so
        /// renaming the property must be matched there by hand.
        /// </summary>
        string m计件职责编号 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 计件职责编号 { get => m计件职责编号; }

        string m计件职责名称 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 计件职责名称 { get => m计件职责名称; }

        /// <summary>
        /// This column and DisplayValue are still mapped but also carry the hidden attribute,
        /// marking them as not shown.
        /// </summary>
        string mParentUserPieceWorkSpecTypeCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string ParentUserPieceWorkSpecTypeCode { get => mParentUserPieceWorkSpecTypeCode; }

        string mDisplayValue = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string DisplayValue { get => mDisplayValue; }
    }
}
