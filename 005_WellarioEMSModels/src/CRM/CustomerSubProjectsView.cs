/*
 * Declares a read-only row model for CRM_CustomerSubProjectsView, keyed on 项目编号 and paged 25 rows
 * at a time. It derives from EMSModelView rather than EMSModelViewWithId. Every property is a
 * string with only a getter, 开始日期 included.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    [Serializable()]
    [ModelDataAttribute(
         DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "CRM_CustomerSubProjectsView"
        , TableDescription = "客户参与项目视图")]
    [EMSModelViewTable(
         KeyColumnName = "项目编号"
        , OrderByString = "参与方面,项目编号"
        , IsEnablePaging = true
        , PagingSize = 25)]
    public class CustomerSubProjectsView : EMSModelView
    {
        #region  // Properties

        /// <summary>
        /// 参与方面 is the first sort key. Among rows sharing a 参与方面 value, 项目编号, the second key,
        /// decides the order.
        /// </summary>
        private string m参与方面 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 参与方面
        { get { return this.m参与方面; } }

        private string m项目编号 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 项目编号
        { get { return this.m项目编号; } }

        private string m项目名称 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 项目名称
        { get { return this.m项目名称; } }

        /// <summary>
        /// 联系电话 is gated by the ZZZ_Secret_CustomerPhone purview.
        /// </summary>
        private string m联系电话 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public string 联系电话
        { get { return this.m联系电话; } }

        /// <summary>
        /// 项目类型 and 项目进度 are both translated through EnumItem, given as a full type name in a
        /// string that the compiler does not check.
        /// </summary>
        private string m项目类型 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 项目类型
        { get { return this.m项目类型; } }

        private string m项目进度 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 项目进度
        { get { return this.m项目进度; } }

        /// <summary>
        /// 开始日期 is a string here, not a DateTime as in CustomerSubNegotiatedPricesView, so it holds
        /// text rather than a date value and starts as string.Empty.
        /// </summary>
        private string m开始日期 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 开始日期
        { get { return this.m开始日期; } }

        private string m说明备注 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 说明备注
        { get { return this.m说明备注; } }

        #endregion
    }
}
