/*
 * Describes one row of the HRM_UserGridLookUpAllView table as a serializable view model. The
 * class-level attributes name the table, ask for reads without locks, and key and order rows by
 * 编号. Each attributed property maps one column and sets its grid width.
 */
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
using System;

namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// 用户资料列表（不区分是否为生产员工）
    /// </summary>
    [Serializable]

    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_UserGridLookUpAllView", TableDescription = "用户资料列表（不区分是否为生产员工）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号")]
    public class UserGridLookUpAllView : EMSModelView
    {
        /// <summary>
        /// The backing fields start as empty strings and false, so a new instance returns "" rather
        /// than null until values are set.
        /// </summary>
        private string m编号 = "";
        private string m姓名 = "";
        private bool m锁定 = false;
        private string m默认仓库 = "";
        private string m备注 = "";
        private string mDefaultStoreHouseEnumItemCode = "";
        public UserGridLookUpAllView()
        {

        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号
        {
            get { return m编号; }
            set { m编号 = value; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 姓名
        {
            get { return m姓名; }
            set { m姓名 = value; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]//grid内自动列宽
        public bool 锁定
        {
            get { return m锁定; }
            set { m锁定 = value; }
        }

        /// <summary>
        /// The attributes give MaterialStoreHouseSpec as the type used to translate this column,
        /// and a semicolon-separated list of version codes for hiding it.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]//grid内自动列宽
        public string 默认仓库
        {
            get { return m默认仓库; }
            set { m默认仓库 = value; }
        }

        /// <summary>
        /// This column's attribute sets no width or translation, unlike 默认仓库.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string DefaultStoreHouseEnumItemCode
        {
            get { return mDefaultStoreHouseEnumItemCode; }
            set { mDefaultStoreHouseEnumItemCode = value; }
        }
    }
}
