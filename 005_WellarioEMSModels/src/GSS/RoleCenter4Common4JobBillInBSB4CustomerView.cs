/*
 * Read-only row model for the GSS_RoleCenter4Common4JobBillInBSB4CustomerView table, keyed on 工单编号
 * and ordered by 流程状态 and then 总完成度 descending, with reads marked no-lock. Every property is
 * get-only and typed string, including 总完成度, so that sort runs on whatever the column holds rather
 * than on a number in this class.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Common;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4Common4JobBillInBSB4CustomerView", TableDescription = "业务中心（大屏看板工单数据）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "流程状态,总完成度 DESC")]

    public class RoleCenter4Common4JobBillInBSB4CustomerView : EMSModelView
    {
        public RoleCenter4Common4JobBillInBSB4CustomerView()
        {
        }

        /// <summary>
        /// These fields have no initializer, unlike the string.Empty fields in the other views
        /// here, so each property returns null until its field is assigned.
        /// </summary>
        private string m工单编号;
        [ModelPropertyData]
        public string 工单编号
        {
            get { return m工单编号; }
        }

        private string m电话尾号;
        [ModelPropertyData]
        public string 电话尾号
        {
            get { return m电话尾号; }
        }

        /// <summary>
        /// The only column in this view that names a type for translation,
        /// Wellario.EMS.Models.PPM.ProduceFlowSpec; the other four are shown as read.
        /// </summary>
        private string m流程状态;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.PPM.ProduceFlowSpec")]
        public string 流程状态
        {
            get { return m流程状态; }
        }

        private string m流程耗时;
        [ModelPropertyData]
        public string 流程耗时
        {
            get { return m流程耗时; }
        }

        private string m总完成度;
        [ModelPropertyData]
        public string 总完成度
        {
            get { return m总完成度; }
        }
    }
}
