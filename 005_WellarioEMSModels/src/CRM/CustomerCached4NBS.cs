/*
 * Maps CRM_Customer rows into a record holding the row Id, the customer code, the BOSS user code,
 * the follower OpenId and five yes/no flags for the App4OL tags. IsCacheModelChanged tells a
 * caller whether a full Customer differs in any of these fields except Id. AE_GetModelInstance
 * builds one instance per row, flagged as not new. The DataTable overloads run the row method over
 * every row, leave out rows that fail, and return an ArrayList or a typed list.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Dalsalia.Data.Models;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户资料（缓存，云端）.
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_Customer", TableDescription = "客户资料（缓存，云端）")]
    public class CustomerCached4NBS : Model
    {
        /// <summary>
        /// 索引唯一编号.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "索引编号")]
        [ModelPropertyData(IsAllowNull = false)]
        public System.Guid Id
        {
            get { return mId;  }
            set { mId = value; }
        }
        /// <summary>
        /// Starts as Guid.Empty; AE_GetModelInstance replaces it by parsing the text of the Id
        /// column.
        /// </summary>
        private Guid mId = Guid.Empty;

        /// <summary>
        /// 客户编号.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        private string mCode = string.Empty;

        /// <summary>
        /// BOSS系统网络用户账号.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统网络用户账号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String BOSSUserCode
        {
            get { return mBOSSUserCode;  }
            set { mBOSSUserCode = value; }
        }
        /// <summary>
        /// Starts null. The row mapping uses ToString, so DBNull gives an empty string.
        /// </summary>
        private string mBOSSUserCode;
        
        /// <summary>
        /// 网页应用程序“微信管家”的关注用户的openid.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "微信管家关注用户OpenId")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String BOSSUserWXGZOpenId
        {
            get { return mBOSSUserWXGZOpenId;  }
            set { mBOSSUserWXGZOpenId = value; }
        }
        /// <summary>
        /// Starts null and is filled from the row through ToString, like BOSSUserCode.
        /// </summary>
        private string mBOSSUserWXGZOpenId;

        /// <summary>
        /// 应用授权标签“App4OLBJ”在网络用户中是否被赋予了使用权限.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统标签—客户是否可以使用“在线报价”功能")]
        [ModelPropertyData(DefaultValue = false)]
        public System.Boolean BOSSUserIsAllowed_App4OLBJ
        {
            get { return mBOSSUserIsAllowed_App4OLBJ;  }
            set { mBOSSUserIsAllowed_App4OLBJ = value; }
        }
        /// <summary>
        /// Each of the five flags defaults to false, which is also what the row mapping yields for
        /// a null column.
        /// </summary>
        private bool mBOSSUserIsAllowed_App4OLBJ = false;
        
        /// <summary>
        /// 应用授权标签“App4OLDZ”在网络用户中是否被赋予了使用权限.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统标签—客户是否可以使用“在线对账”功能")]
        [ModelPropertyData(DefaultValue = false)]
        public System.Boolean BOSSUserIsAllowed_App4OLDZ
        {
            get { return mBOSSUserIsAllowed_App4OLDZ;  }
            set { mBOSSUserIsAllowed_App4OLDZ = value; }
        }
        private bool mBOSSUserIsAllowed_App4OLDZ = false;
        
        /// <summary>
        /// 应用授权标签“App4OLJD”在网络用户中是否被赋予了使用权限.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统标签—客户是否可以使用“在线进度”功能")]
        [ModelPropertyData(DefaultValue = false)]
        public System.Boolean BOSSUserIsAllowed_App4OLJD
        {
            get { return mBOSSUserIsAllowed_App4OLJD;  }
            set { mBOSSUserIsAllowed_App4OLJD = value; }
        }
        private bool mBOSSUserIsAllowed_App4OLJD = false;
        
        /// <summary>
        /// 应用授权标签“App4OLKP”在网络用户中是否被赋予了使用权限.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统标签—客户是否可以使用“在线卡片”功能")]
        [ModelPropertyData(DefaultValue = false)]
        public System.Boolean BOSSUserIsAllowed_App4OLKP
        {
            get { return mBOSSUserIsAllowed_App4OLKP;  }
            set { mBOSSUserIsAllowed_App4OLKP = value; }
        }
        private bool mBOSSUserIsAllowed_App4OLKP = false;
        
        /// <summary>
        /// 应用授权标签“App4OLJF”在网络用户中是否被赋予了使用权限.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统标签—客户是否可以使用“在线积分”功能")]
        [ModelPropertyData(DefaultValue = false)]
        public System.Boolean BOSSUserIsAllowed_App4OLJF
        {
            get { return mBOSSUserIsAllowed_App4OLJF;  }
            set { mBOSSUserIsAllowed_App4OLJF = value; }
        }
        private bool mBOSSUserIsAllowed_App4OLJF = false;
        
        /// <summary>
        /// 构造函数.
        /// </summary>
        public CustomerCached4NBS()
        {

        }
        #region 静态方法
        /// <summary>
        /// 是否缓存涉及的模型数据发生改变.
        /// </summary>
        public static bool IsCacheModelChanged(EMS.Models.CRM.Customer customer)
        {
            // Compares eight of the nine properties. Id is not among the names, so a change to
            // Customer.Id alone reports false. A null customer gives false, any exception gives
            // true, and the first changed name returns at once.
            try
            {
                if (customer == null)
                    return false;
                if (customer.DataHasChanged("Code"))
                    return true;
                if (customer.DataHasChanged("BOSSUserCode"))
                    return true;
                if (customer.DataHasChanged("BOSSUserWXGZOpenId"))
                    return true;
                if (customer.DataHasChanged("BOSSUserIsAllowed_App4OLBJ"))
                    return true;
                if (customer.DataHasChanged("BOSSUserIsAllowed_App4OLDZ"))
                    return true;
                if (customer.DataHasChanged("BOSSUserIsAllowed_App4OLJD"))
                    return true;
                if (customer.DataHasChanged("BOSSUserIsAllowed_App4OLKP"))
                    return true;
                if (customer.DataHasChanged("BOSSUserIsAllowed_App4OLJF"))
                    return true;
                return false;
            }
            catch
            {
                return true;
            }
        }
        
        /// <summary>
        /// 获取数据行数据，生成实体实例.
        /// </summary>
        public static CustomerCached4NBS AE_GetModelInstance(DataRow row)
        {
            try
            {
                CustomerCached4NBS model = new CustomerCached4NBS();
                model.IsNew = false;
                // The Id column is turned into text and parsed. DBNull becomes an empty string,
                // which the Guid constructor rejects with FormatException, so such a row gives
                // null and the table overloads skip it. A column that holds a Guid round-trips
                // through its standard string form.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.BOSSUserCode = row["BOSSUserCode"].ToString();
                // The short-circuit makes DBNull read as false, so the cast runs only on a present
                // value. Example: DBNull gives false and true gives true. A present value that is
                // not a boxed Boolean, such as an integer 1, still throws and discards the whole
                // row. The next four flags follow the same rule.
                model.BOSSUserIsAllowed_App4OLBJ = row["BOSSUserIsAllowed_App4OLBJ"] != DBNull.Value && (Boolean)row["BOSSUserIsAllowed_App4OLBJ"];
                model.BOSSUserIsAllowed_App4OLDZ = row["BOSSUserIsAllowed_App4OLDZ"] != DBNull.Value && (Boolean)row["BOSSUserIsAllowed_App4OLDZ"];
                model.BOSSUserIsAllowed_App4OLJD = row["BOSSUserIsAllowed_App4OLJD"] != DBNull.Value && (Boolean)row["BOSSUserIsAllowed_App4OLJD"];
                model.BOSSUserIsAllowed_App4OLKP = row["BOSSUserIsAllowed_App4OLKP"] != DBNull.Value && (Boolean)row["BOSSUserIsAllowed_App4OLKP"];
                model.BOSSUserIsAllowed_App4OLJF = row["BOSSUserIsAllowed_App4OLJF"] != DBNull.Value && (Boolean)row["BOSSUserIsAllowed_App4OLJF"];
                // Read after the flags, so an exception in any flag stops before this line; DBNull
                // becomes an empty string.
                model.BOSSUserWXGZOpenId = row["BOSSUserWXGZOpenId"].ToString();
                return model;
            }
            catch (Exception ex)
            {
                // Logged under the table name, the same label the other CRM_Customer cache classes
                // use, then null is returned instead of rethrowing.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstance");
                return null;
            }
        }
        
        /// <summary>
        /// 获取数据行数据集合，生成实体集合.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // A null table throws inside the try and yields null rather than an empty list.
                // Rows whose conversion returned null are not added, so the count can be lower
                // than table.Rows.Count.
                ArrayList models = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CustomerCached4NBS item) models.Add(item);
                }
                return models;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 获取数据行数据集合，生成实体泛型数组列.
        /// </summary>
        public static IList<CustomerCached4NBS> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Typed twin of the ArrayList overload with the same skipping of failed rows and
                // the same null result on an outer failure.
                IList<CustomerCached4NBS> models = new List<CustomerCached4NBS>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CustomerCached4NBS item) models.Add(item);
                }
                return models;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion
    }
}
