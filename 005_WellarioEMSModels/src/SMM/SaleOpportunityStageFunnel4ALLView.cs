/*
 * Describes one read-only row of the sales opportunity stage funnel: a stage and the number of
 * opportunities in it, with 当前阶段 as the key and rows sorted by StageSpecCode. The stage value is
 * translated through the EnumItem type, and the count defaults to 0.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;

namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// 当前对象是：员工处理销售机会漏斗（柱形图）。
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_SaleOpportunityStageFunnel4ALLView",
        TableDescription = "销售机会漏斗员工视图")]
    [EMSModelViewTable(KeyColumnName = "当前阶段", OrderByString = "StageSpecCode")]
    public class SaleOpportunityStageFunnel4ALLView : EMSModelView
    {
        #region 字段
        private string m当前阶段 = string.Empty;
        private int m机会数量 = 0;
        #endregion
        #region 属性
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 当前阶段 { get { return m当前阶段; } }

        [ModelPropertyData()]
        public int 机会数量 { get { return m机会数量; } }
        #endregion
    }
}
