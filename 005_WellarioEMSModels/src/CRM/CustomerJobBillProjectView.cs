/*
 * Declares a single-column view model over CRM_CustomerJobBillProjectView. Its one column, 项目名称,
 * is both the key and the sort order, is read-only through its getter and is shown at width 150.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户工单项目列表模型
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerJobBillProjectView", TableDescription = "客户工单项目列表")]
    [EMSModelViewTable(KeyColumnName = "项目名称", OrderByString = "项目名称")]
    public class CustomerJobBillProjectView : EMSModelView
    {
        #region 属性变量

        private string m项目名称 = string.Empty;

        #endregion

        #region 属性模型
		
		[ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 项目名称 { get { return this.m项目名称; } }

        #endregion
    }
}
