/*
 * Read-only row model for the RSM_BusinessSubShopExtendView view, linking a 经营子项 to a chain store
 * with its listed price, points and a visibility flag. Each property only returns its private
 * field, and nothing declared in this class assigns those fields. The key column is Id, which this
 * class does not declare itself but reaches through its EMSModelViewWithId base.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 经营子项连锁门店扩展表视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_BusinessSubShopExtendView", TableDescription = "经营子项连锁门店扩展表视图")]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "BusinessSubCode")]
    public class BusinessSubShopExtendView : EMSModelViewWithId
    {
        private String m市场区域编号;
        private Int64 m门店编号;
        private String m经营子项编号;
        private Decimal m门店标价;
        private DateTime m创建时间;
        private String m经营主项编号;
        private Boolean mVisibleToNBS;
        private Int64 mSys4Version;
        /// <summary>
        /// Store points are held as text, not as a number, unlike 门店标价, which is Decimal.
        /// </summary>
        private String m门店积分;

        [ModelPropertyData]
        public string 市场区域编号 { get { return this.m市场区域编号; } }
        [ModelPropertyData]
        public Int64 门店编号 { get { return this.m门店编号; } }
        [ModelPropertyData]
         public string 经营子项编号 { get { return this.m经营子项编号; } }
        [ModelPropertyData]
        public Decimal 门店标价 { get { return this.m门店标价; } }
        [ModelPropertyData]
        public string 门店积分 { get { return this.m门店积分; } }
        [ModelPropertyData]
        public DateTime 创建时间 { get { return this.m创建时间; } }
        [ModelPropertyData]
        public string 经营主项编号 { get { return this.m经营主项编号; } }
        /// <summary>
        /// 是否向中心局公示
        /// </summary>
        [ModelPropertyData]
        public Boolean VisibleToNBS { get { return this.mVisibleToNBS; } }
        /// <summary>
        /// Int64 version value that comes with the row; this class never compares it or changes it.
        /// </summary>
        [ModelPropertyData]
        public Int64 Sys4Version { get { return this.mSys4Version; } }
    }
}
