/*
 * Describes one row of a read-only export grid whose 26 text columns all sit in a single band, in
 * the same order as the properties below. Each column is a private string field initialised to
 * string.Empty and exposed through a get-only property marked with ModelPropertyDataAttribute.
 * Nothing in this class assigns the fields after their initialisers, so a column that is never
 * filled reads as an empty string, not null. The class attributes bind the model to the
 * PPM_FenveRix4SFExcelExportView table, name 用户订单号 as the key column, and set each column's width
 * through its own EMSModelViewColumn attribute.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// Serializable lets instances go through binary serialization, which carries the private
    /// m-fields rather than the properties. The BandColumns entries and KeyColumnName are plain
    /// strings that must match property names exactly, and the compiler does not check them, so
    /// renaming a property means editing those strings too. OrderByString is empty, so this
    /// attribute asks for no sort order.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_FenveRix4SFExcelExportView", TableDescription = "炫彩专用-顺丰Excel导出")]
    [EMSModelViewTable(KeyColumnName = "用户订单号", OrderByString = "")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "顺丰发货", BandColumns = new string[] { "用户订单号", "收件公司", "收件人", "收件电话", "收件手机", "收件详细地址", "托寄物内容", "托寄物数量", "包裹重量", "寄方备注", "运费付款方式", "业务类型", "件数", "代收金额", "保价金额", "标准化包装", "个性化包装", "签回单", "自取件", "易碎件", "电子验收", "超长超重服务费", "是否定时派送", "派送日期", "派送时段" , "扩展字段"})]
    public class FenveRix4SFExcelExportView : EMSModelView
    {
        /// <summary>
        /// 用户订单号
        /// </summary>
        private string m用户订单号 = string.Empty;
        /// <summary>
        /// 收件公司
        /// </summary>
        private string m收件公司 = string.Empty;
        /// <summary>
        /// 收件人
        /// </summary>
        private string m收件人 = string.Empty;
        /// <summary>
        /// 收件电话
        /// </summary>
        private string m收件电话 = string.Empty;
        /// <summary>
        /// 收件手机
        /// </summary>
        private string m收件手机 = string.Empty;
        /// <summary>
        /// 收件详细地址
        /// </summary>
        private string m收件详细地址 = string.Empty;
        /// <summary>
        /// 托寄物内容
        /// </summary>
        private string m托寄物内容 = string.Empty;
        /// <summary>
        /// 托寄物数量
        /// </summary>
        private string m托寄物数量 = string.Empty;
        /// <summary>
        /// 包裹重量
        /// </summary>
        private string m包裹重量 = string.Empty;
        /// <summary>
        /// 寄方备注
        /// </summary>
        private string m寄方备注 = string.Empty;
        /// <summary>
        /// 运费付款方式
        /// </summary>
        private string m运费付款方式 = string.Empty;
        /// <summary>
        /// 业务类型
        /// </summary>
        private string m业务类型 = string.Empty;
        /// <summary>
        /// 件数
        /// </summary>
        private string m件数 = string.Empty;
        /// <summary>
        /// 代收金额
        /// </summary>
        private string m代收金额 = string.Empty;
        /// <summary>
        /// 保价金额
        /// </summary>
        private string m保价金额 = string.Empty;
        /// <summary>
        /// 标准化包装
        /// </summary>
        private string m标准化包装 = string.Empty;
        /// <summary>
        /// 个性化包装
        /// </summary>
        private string m个性化包装 = string.Empty;
        /// <summary>
        /// 签回单
        /// </summary>
        private string m签回单 = string.Empty;
        /// <summary>
        /// 自取件
        /// </summary>
        private string m自取件 = string.Empty;
        /// <summary>
        /// 易碎件
        /// </summary>
        private string m易碎件 = string.Empty;
        /// <summary>
        /// 电子验收
        /// </summary>
        private string m电子验收 = string.Empty;
        /// <summary>
        /// 超长超重服务费
        /// </summary>
        private string m超长超重服务费 = string.Empty;
        /// <summary>
        /// 是否定时派送
        /// </summary>
        private string m是否定时派送 = string.Empty;
        /// <summary>
        /// 派送日期
        /// </summary>
        private string m派送日期 = string.Empty;
        /// <summary>
        /// 派送时段
        /// </summary>
        private string m派送时段 = string.Empty;
        /// <summary>
        /// 扩展字段
        /// </summary>
        private string m扩展字段 = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FenveRix4SFExcelExportView()
        {
        }

        // This is the key column named by EMSModelViewTable. Its width of 120 is set here, and
        // every other column likewise sets its width on its own property.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 用户订单号
        {
            get
            {
                // Returns the field directly, and the field starts as string.Empty.
                return this.m用户订单号;
            }
        }
        // Widths vary by column: 300 here, 500 for 收件详细地址, and between 60 and 200 elsewhere, so
        // the long free-text columns get the widest cells.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 收件公司
        {
            get
            {
                return this.m收件公司;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 收件人
        {
            get
            {
                return this.m收件人;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 收件电话
        {
            get
            {
                return this.m收件电话;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 收件手机
        {
            get
            {
                return this.m收件手机;
            }
        }
        // At 500 this is the widest column in the band, for the longest free text in the row.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 500)]
        public string 收件详细地址
        {
            get
            {
                return this.m收件详细地址;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 托寄物内容
        {
            get
            {
                return this.m托寄物内容;
            }
        }
        // Counts, weights and amounts in this class (托寄物数量, 包裹重量, 件数, 代收金额, 保价金额) are typed as
        // string. They reach the grid as text exactly as loaded, and this class applies no numeric
        // formatting or rounding.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 托寄物数量
        {
            get
            {
                return this.m托寄物数量;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 包裹重量
        {
            get
            {
                return this.m包裹重量;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 寄方备注
        {
            get
            {
                return this.m寄方备注;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 运费付款方式
        {
            get
            {
                return this.m运费付款方式;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 业务类型
        {
            get
            {
                return this.m业务类型;
            }
        }
        // At 60, 件数 shares the narrowest width with 签回单, 自取件 and 易碎件.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 件数
        {
            get
            {
                return this.m件数;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 代收金额
        {
            get
            {
                return this.m代收金额;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 保价金额
        {
            get
            {
                return this.m保价金额;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 标准化包装
        {
            get
            {
                return this.m标准化包装;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 个性化包装
        {
            get
            {
                return this.m个性化包装;
            }
        }
        // 签回单, 自取件 and 易碎件 are strings rather than bool, so whatever marker text was loaded is
        // shown unchanged.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 签回单
        {
            get
            {
                return this.m签回单;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 自取件
        {
            get
            {
                return this.m自取件;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 易碎件
        {
            get
            {
                return this.m易碎件;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 电子验收
        {
            get
            {
                return this.m电子验收;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 超长超重服务费
        {
            get
            {
                return this.m超长超重服务费;
            }
        }
        // 是否定时派送 is text as well, and 派送日期 and 派送时段 below are strings rather than DateTime, so no
        // date parsing or culture formatting happens in this class.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 是否定时派送
        {
            get
            {
                return this.m是否定时派送;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 派送日期
        {
            get
            {
                return this.m派送日期;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 派送时段
        {
            get
            {
                return this.m派送时段;
            }
        }
        // This is the last entry of the band's BandColumns list. Keeping band order and property
        // order aligned means any new column needs both a property here and its name appended to
        // that list.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 扩展字段
        {
            get
            {
                // Like every getter in this class, this returns the field with no conversion.
                return this.m扩展字段;
            }
        }
    }
}
