/*
 * Holds one read-only row of the sales-opportunity funnel per employee, giving an employee code, a
 * current stage and an opportunity count. Ordering goes by StageSpecCode, which is not one of the
 * three properties below.
 */
using System;
namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// 【SMM_SaleOpportunityStageFunnel4UserView:销售机会漏斗员工视图】实体类
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_SaleOpportunityStageFunnel4UserView", TableDescription = "销售机会漏斗员工视图")]
    [EMSModelViewTable(KeyColumnName = "员工编号", OrderByString = "StageSpecCode")]
    public class SaleOpportunityStageFunnel4UserView : EMSModelView
    {
        #region Model
        private string m员工编号 = string.Empty;
        private string m当前阶段 = string.Empty;
        private int m机会数量 = 0;
        /// <summary>
        /// 员工编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public string 员工编号
        {
            // Named as the key column, and it carries no width attribute, like the other two
            // properties here.
            get { return m员工编号; }
        }
        /// <summary>
        /// 当前阶段
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 当前阶段
        {
            // Stage text is passed through the EnumItem type named in the Translate attribute; the
            // count is a plain int starting at 0.
            get { return m当前阶段; }
        }
        /// <summary>
        /// 机会数量
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        public int 机会数量
        {
            get { return m机会数量; }
        }
        #endregion
    }
}
