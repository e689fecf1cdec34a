/*
 * Declares a read-only row model for CRM_CustomerSubLinkmansView, keyed on Id, sorted by 姓名 and
 * paged 30 rows at a time. Each property has only a getter over a private field, so it keeps its
 * initial value unless that field is written. Those initial values are string.Empty,
 * DateTime.MinValue or Guid.Empty. Phone and address columns are gated by purview strings, 类型 is
 * translated through EnumItem, and RefLinkLinkManId is hidden.
 */
using System;

using Wellario.EMS.Models.BDC;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    [Serializable()]
    [ModelDataAttribute(
         DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "CRM_CustomerSubLinkmansView"
        , TableDescription = "客户所属联络人员")]
    [EMSModelViewTable(
         KeyColumnName = "Id"
        , OrderByString = "姓名"
        , IsEnablePaging = true
        , PagingSize = 30)]
    public class CustomerSubLinkmansView : EMSModelViewWithId
    {
        #region  // Properties

        private string m姓名 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 姓名
        { get { return this.m姓名; } }

        private string m职务 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 职务
        { get { return this.m职务; } }

        private string m称呼 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 称呼
        { get { return this.m称呼; } }

        /// <summary>
        /// 手机 and 电话 below share the ZZZ_Secret_CustomerPhone purview, so that one string governs
        /// both columns.
        /// </summary>
        private string m手机 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public string 手机
        { get { return this.m手机; } }

        private string m电话 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public string 电话
        { get { return this.m电话; } }

        private string m部门 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 部门
        { get { return this.m部门; } }

        /// <summary>
        /// 地址 uses ZZZ_Secret_CustomerAddress, a different purview from the two phone columns.
        /// </summary>
        private string m地址 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        public string 地址
        { get { return this.m地址; } }

        private string m电子邮件 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 电子邮件
        { get { return this.m电子邮件; } }

        private string mQQ号码 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string QQ号码
        { get { return this.mQQ号码; } }

        /// <summary>
        /// 类型 is translated through Wellario.EMS.Models.BDC.EnumItem, which is named in a string,
        /// so the compiler does not catch a move or rename of that type.
        /// </summary>
        private string m类型 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 类型
        { get { return this.m类型; } }

        /// <summary>
        /// 建交日期 is a plain DateTime with no null state. An unset date is DateTime.MinValue, so a
        /// check for a missing date has to compare against that value.
        /// </summary>
        private DateTime m建交日期 = DateTime.MinValue;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public DateTime 建交日期
        { get { return this.m建交日期; } }

        private string m说明备注 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 说明备注
        { get { return this.m说明备注; } }

        /// <summary>
        /// RefLinkLinkManId starts as Guid.Empty and is marked hidden, so it gets no grid column.
        /// While unset it compares equal to Guid.Empty.
        /// </summary>
        private Guid mRefLinkLinkManId = Guid.Empty;
        /// <summary>
        /// 快捷方式所关联联络人的Id
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public Guid RefLinkLinkManId
        { get { return this.mRefLinkLinkManId; } }

        #endregion  // Properties
    }
}
