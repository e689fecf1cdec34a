/*
 * Describes rows of the PPM_ProduceTakeOverView view for a paged grid. Every column is a string
 * field with an empty-string default, exposed through a getter-only property, so nothing here can
 * be assigned through the properties. Rows are ordered by 日期 and then 时间, both descending, and the
 * table attribute sets AllColumnsSortable to false.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 班组交接记录视图
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProduceTakeOverView", TableDescription = "班组交接记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "日期 DESC,时间 DESC", AllColumnsSortable = false, IsEnablePaging = true)]
    public class ProduceTakeOverView : EMSModelViewWithId
    {
        /// <summary>
        /// Passes straight to the base constructor, leaving every column at "".
        /// </summary>
        public ProduceTakeOverView() : base() { }
        #region

        /// <summary>
        /// The only column in this view that carries translation and version-hide attributes.
        /// </summary>
        private string m连锁门店 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return this.m连锁门店; }
        }

        private string m班组编号 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnForceBringToClient = true)]
        public string 班组编号
        {
            get { return this.m班组编号; }
        }

        /// <summary>
        /// 日期 and 时间 are the two descending sort keys, so renaming either one means changing
        /// OrderByString as well.
        /// </summary>
        private string m日期 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 日期
        {
            get { return this.m日期; }
        }

        private string m时间 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 时间
        {
            get { return this.m时间; }
        }

        /// <summary>
        /// 班次 and 分组 are the only columns with the middle-alignment attribute.
        /// </summary>
        private string m班次 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Align4Middle()]
        public string 班次
        {
            get { return this.m班次; }
        }

        private string m分组 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Align4Middle()]
        public string 分组
        {
            get { return this.m分组; }
        }

        private string m负责人 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 负责人
        {
            get { return this.m负责人; }
        }

        private string m结束时间 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 结束时间
        {
            get { return this.m结束时间; }
        }

        /// <summary>
        /// Held as text, not a number, and nothing in this class computes it from 结束时间 or any other
        /// column.
        /// </summary>
        private string m生产时长 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 生产时长
        {
            get { return this.m生产时长; }
        }

        /// <summary>
        /// Flagged to be brought to the client and also marked hidden.
        /// </summary>
        private string m交接说明 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250, ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Hidden()]
        public string 交接说明
        {
            get { return this.m交接说明; }
        }

        private string m说明备注 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        {
            get { return this.m说明备注; }
        }
        #endregion
    }
}
