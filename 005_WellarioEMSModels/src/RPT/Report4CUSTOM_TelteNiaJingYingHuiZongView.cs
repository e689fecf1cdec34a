/*
 * Declares four get-only columns for the stored-procedure view
 * RPT_Report4CUSTOM_TelteNiaJingYingHuiZongView. Unlike the other views here, its properties carry
 * only ModelPropertyData, with no width, band, translate or purview tags.
 */
using System;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 自定义报表（客户专用的）视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models"
                      , TableName = "RPT_Report4CUSTOM_TelteNiaJingYingHuiZongView"
                      , TableDescription = "自定义报表（某客户特殊用的）")]
    [EMSModelViewTable(KeyColumnName = ""
                      , OrderByString = ""
                      , AllColumnsSortable = false
                      , IsExecuteBySP = true)]
    public class Report4CUSTOM_TelteNiaJingYingHuiZongView : EMSModelView
    {
        /// <summary>
        /// 序号
        /// </summary>
        [ModelPropertyData]
        public int 序号
        {
          get { return m序号; }
        }
        /// <summary>
        /// 序号 starts at 0 and 金额 at 0m, while the two string fields have no initializer and start
        /// as null.
        /// </summary>
        private int m序号;

        /// <summary>
        /// 项目
        /// </summary>
        [ModelPropertyData]
        public string 项目
        {
          get { return m项目; }
        }
        private string m项目;

        /// <summary>
        /// 金额
        /// </summary>
        [ModelPropertyData]
        public decimal 金额
        {
          get { return m金额; }
        }
        private decimal m金额;

        /// <summary>
        /// 说明
        /// </summary>
        [ModelPropertyData]
        public string 说明
        {
          get { return m说明; }
        }
        /// <summary>
        /// Without an initializer, 说明 returns null on an unpopulated row.
        /// </summary>
        private string m说明;
    }
}
