/*
 * Exposes one row of HRM_UserGridLookUpView, a user list keyed and ordered by 编号, with four
 * width-set columns plus DefaultStoreHouseEnumItemCode. Unlike the other views here, every
 * property has a public setter and every field starts as an empty string or false, so an instance
 * can be filled property by property in code.
 */
using System;

#region
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

#endregion

namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// Model UserGridLookUpView
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_UserGridLookUpView", TableDescription = "用户资料列表", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号")]
    public class UserGridLookUpView : EMSModelView
    {
        #region cons
        public UserGridLookUpView()
        {
        }
        #endregion cons


        #region Property Members

        /// <summary>
        /// Named as key and sort column by string in the class attribute; a rename must be matched
        /// there.
        /// </summary>
        private string m编号 = string.Empty;
        /// <summary>
        /// 用户编号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号
        {
            get { return m编号; }
            set { m编号 = value; }
        }

        private string m姓名 = string.Empty;
        /// <summary>
        /// 职业姓名
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 姓名
        {
            get { return m姓名; }
            set { m姓名 = value; }
        }
        private bool m锁定 = false;
        /// <summary>
        /// 锁定
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 锁定
        {
            get { return m锁定; }
            set { m锁定 = value; }
        }

        /// <summary>
        /// Translated through the MaterialStoreHouseSpec type string and hidden for each version in
        /// the semicolon-separated VersionString.
        /// </summary>
        private string m默认仓库 = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 默认仓库
        {
            get { return m默认仓库; }
            set { m默认仓库 = value; }
        }
        private string m备注 = string.Empty;
        private string mDefaultStoreHouseEnumItemCode = string.Empty;
        /// <summary>
        /// Has ModelPropertyData but, unlike the four properties above it, no EMSModelViewColumn
        /// attribute.
        /// </summary>
        [ModelPropertyData()]
        public string DefaultStoreHouseEnumItemCode
        {
            get
            {
                return this.mDefaultStoreHouseEnumItemCode;
            }
            set
            {
                this.mDefaultStoreHouseEnumItemCode = value;
            }
        }
        #endregion Property Members
    }//class
}
