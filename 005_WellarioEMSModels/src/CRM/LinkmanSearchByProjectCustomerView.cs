/*
 * Maps a row of CRM_LinkmanSearchByProjectCustomerView onto get-only properties over private
 * string fields. The fields are all initialized to string.Empty and never reassigned inside the
 * class. Rows are keyed by an Id column not declared in this class, ordered by 参与方 and paged 30 at
 * a time. Only 类型 is translated, through the BDC EnumItem model. 联络人员 and 移动电话 are the two columns
 * flagged with ColumnForceBringToClient.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 项目客户联络人员列表视图  对应数据表 CRM_LinkmanSearchByProjectCustomerView
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_LinkmanSearchByProjectCustomerView", TableDescription = "项目客户联络人员列表")]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "参与方", IsEnablePaging = true, PagingSize = 30)]
    public class LinkmanSearchByProjectCustomerView : EMSModelViewWithId
    {
        /// <summary>
        /// All ten fields hold string.Empty before base() is called, so a default instance reports
        /// blanks for every column. The properties are declared in a different order from the
        /// fields: 移动电话 is the fourth field but comes after 固定电话 among the properties. Code that
        /// enumerates members will therefore see two different orders.
        /// </summary>
        public LinkmanSearchByProjectCustomerView() : base() { }

        #region 模型属性

        /// <summary>
        /// 参与方
        /// </summary>
        private string m参与方 = string.Empty;
        /// <summary>
        /// 类型
        /// </summary>
        private string m类型 = string.Empty;
        /// <summary>
        /// 联络人员
        /// </summary>
        private string m联络人员 = string.Empty;
        /// <summary>
        /// 移动电话
        /// </summary>
        private string m移动电话 = string.Empty;
        /// <summary>
        /// 部门
        /// </summary>
        private string m部门 = string.Empty;
        /// <summary>
        /// 职务
        /// </summary>
        private string m职务 = string.Empty;
        /// <summary>
        /// 性别
        /// </summary>
        private string m性别 = string.Empty;
        /// <summary>
        /// 固定电话
        /// </summary>
        private string m固定电话 = string.Empty;
        /// <summary>
        /// 电子邮件
        /// </summary>
        private string m电子邮件 = string.Empty;
        /// <summary>
        /// QQ号码
        /// </summary>
        private string mQQ号码 = string.Empty;

        /// <summary>
        /// 参与方
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 参与方 { get { return m参与方; } }

        /// <summary>
        /// 类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 类型 { get { return m类型; } }

        /// <summary>
        /// 联络人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 联络人员 { get { return m联络人员; } }

        /// <summary>
        /// 部门
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 部门 { get { return m部门; } }

        /// <summary>
        /// 职务
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 职务 { get { return m职务; } }

        /// <summary>
        /// 性别
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 性别 { get { return m性别; } }

        /// <summary>
        /// 固定电话
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 固定电话 { get { return m固定电话; } }

        /// <summary>
        /// 移动电话
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110, ColumnForceBringToClient = true)]
        public string 移动电话 { get { return m移动电话; } }

        /// <summary>
        /// 电子邮件
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 电子邮件 { get { return m电子邮件; } }

        /// <summary>
        /// QQ号码
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string QQ号码 { get { return mQQ号码; } }

        #endregion
    }
}
