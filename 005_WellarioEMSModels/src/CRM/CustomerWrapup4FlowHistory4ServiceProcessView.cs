/*
 * Exposes a row of CRM_CustomerWrapup4FlowHistory4ServiceProcessView as read-only properties over
 * private fields. Nothing in the class assigns these fields after initialization. Rows are keyed
 * by the hidden Code column, ordered by Sys4CreateTime descending and paged 50 at a time. 当前阶段 is
 * translated through the BDC BilayerSub model and 服务起源 through BDC EnumItem. The remaining columns
 * only get fixed widths.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户服务记录视图  对应数据表 CRM_CustomerWrapup4FlowHistory4ServiceProcessView
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerWrapup4FlowHistory4ServiceProcessView", TableDescription = "客户服务记录")]
    [EMSModelViewTable(KeyColumnName = "Code", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    public class CustomerWrapup4FlowHistory4ServiceProcessView : EMSModelViewWithId
    {
        /// <summary>
        /// Before base() runs, every field is string.Empty, so a default instance has an empty Code
        /// key. The class declares no Sys4CreateTime field or property, even though its sort string
        /// uses that name. 预计结束 is held as text rather than a DateTime, so no date format attribute
        /// applies to it.
        /// </summary>
        public CustomerWrapup4FlowHistory4ServiceProcessView() : base() { }

        #region 模型属性

        /// <summary>
        /// 负责人员
        /// </summary>
        private string m负责人员 = string.Empty;
        /// <summary>
        /// 联系电话
        /// </summary>
        private string m联系电话 = string.Empty;
        /// <summary>
        /// 服务状态
        /// </summary>
        private string m服务状态 = string.Empty;
        /// <summary>
        /// 服务主题
        /// </summary>
        private string m服务主题 = string.Empty;
        /// <summary>
        /// 预计结束
        /// </summary>
        private string m预计结束 = string.Empty;
        /// <summary>
        /// 当前阶段
        /// </summary>
        private string m当前阶段 = string.Empty;
        /// <summary>
        /// 阶段备注
        /// </summary>
        private string m阶段备注 = string.Empty;
        /// <summary>
        /// 服务起源
        /// </summary>
        private string m服务起源 = string.Empty;
        /// <summary>
        /// 单据唯一编码
        /// </summary>
        private string mCode = string.Empty;

        /// <summary>
        /// 负责人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 负责人员 { get { return m负责人员; } }

        /// <summary>
        /// 联系电话
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 联系电话 { get { return m联系电话; } }

        /// <summary>
        /// 服务状态
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 服务状态 { get { return m服务状态; } }

        /// <summary>
        /// 服务主题
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 服务主题 { get { return m服务主题; } }

        /// <summary>
        /// 预计结束
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 预计结束 { get { return m预计结束; } }

        /// <summary>
        /// 当前阶段
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 当前阶段 { get { return m当前阶段; } }

        /// <summary>
        /// 阶段备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 阶段备注 { get { return m阶段备注; } }

        /// <summary>
        /// 服务起源
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 服务起源 { get { return m服务起源; } }

        /// <summary>
        /// 单据唯一编码
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Code { get { return mCode; } }

        #endregion
    }
}
