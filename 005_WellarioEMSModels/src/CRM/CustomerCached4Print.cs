/*
 * Maps CRM_Customer rows into the customer fields used for printing. These are the code, the four
 * participant codes A to D, the project type and progress codes, five ZiDingYi custom texts,
 * remark, short name, description, BOSS user code and shop code. TicketTitle and the
 * NODB_HasLoadTicketTitle flag carry no data attributes, are not read from the row, and are not
 * watched by IsCacheModelChanged, so they hold whatever a caller sets after loading.
 * IsCacheModelChanged checks the other seventeen properties against a full Customer. The row
 * method builds one not-new instance, and the table overloads collect instances for every row that
 * converts.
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
    /// 客户资料（缓存，打印）.
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_Customer", TableDescription = "客户资料（缓存，打印）")]
    public class CustomerCached4Print : Model
    {
        /// <summary>
        /// 客户编号.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String Code
        {
            get { return mCode;  }
            set { mCode = value; }
        }
        private string mCode = string.Empty;
        
        /// <summary>
        /// 参与A方.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与Ａ方")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String Project_CustomerACode
        {
            get { return mProject_CustomerACode; }
            set { mProject_CustomerACode = value; }
        }
        /// <summary>
        /// The four participant codes A to D each default to empty and are read from same-named
        /// columns through ToString.
        /// </summary>
        private string mProject_CustomerACode = string.Empty;
        
        /// <summary>
        /// 参与B方.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与B方")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String Project_CustomerBCode
        {
            get { return mProject_CustomerBCode; }
            set { mProject_CustomerBCode = value; }
        }
        private string mProject_CustomerBCode = string.Empty;
        
        /// <summary>
        /// 参与C方.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与C方")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String Project_CustomerCCode
        {
            get { return mProject_CustomerCCode; }
            set { mProject_CustomerCCode = value; }
        }
        private string mProject_CustomerCCode = string.Empty;
        
        /// <summary>
        /// 参与D方.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与D方")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String Project_CustomerDCode
        {
            get { return mProject_CustomerDCode; }
            set { mProject_CustomerDCode = value; }
        }
        private string mProject_CustomerDCode = string.Empty;
        
        /// <summary>
        /// （处理业务的）项目类型的项目.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "项目类型")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String Project_TypeEnumItemCode
        {
            get { return mProject_TypeEnumItemCode; }
            set { mProject_TypeEnumItemCode = value; }
        }
        /// <summary>
        /// Type and progress codes are held as plain strings; nothing here checks them against any
        /// list of allowed items.
        /// </summary>
        private string mProject_TypeEnumItemCode = string.Empty;
        
        /// <summary>
        /// （处理业务的）项目进度的项目.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "项目进度")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String Project_ProgressEnumItemCode
        {
            get { return mProject_ProgressEnumItemCode; }
            set { mProject_ProgressEnumItemCode = value; }
        }
        private string mProject_ProgressEnumItemCode = string.Empty;
        
        /// <summary>
        /// 自定义A.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义A")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String ZiDingYiA
        {
            get { return mZiDingYiA;  }
            set { mZiDingYiA = value; }
        }
        /// <summary>
        /// The five ZiDingYi fields follow one pattern: empty by default, length 100 in the
        /// attribute, and filled from a same-named column.
        /// </summary>
        private string mZiDingYiA = string.Empty;

        /// <summary>
        /// 自定义B.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义B")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String ZiDingYiB
        {
            get { return mZiDingYiB; }
            set { mZiDingYiB = value; }
        }
        private string mZiDingYiB = string.Empty;
        
        /// <summary>
        /// 自定义C.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义C")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String ZiDingYiC
        {
            get { return mZiDingYiC; }
            set { mZiDingYiC = value; }
        }
        private string mZiDingYiC = string.Empty;
        
        /// <summary>
        /// 自定义D.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义D")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String ZiDingYiD
        {
            get { return mZiDingYiD; }
            set { mZiDingYiD = value; }
        }
        private string mZiDingYiD = string.Empty;
        
        /// <summary>
        /// 自定义E.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义E")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public System.String ZiDingYiE
        {
            get { return mZiDingYiE; }
            set { mZiDingYiE = value; }
        }
        private string mZiDingYiE = string.Empty;
        
        /// <summary>
        /// 说明/备注.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public System.String Remark
        {
            get { return mRemark;  }
            set { mRemark = value; }
        }
        /// <summary>
        /// Remark is the only field in this class declared with length 500; NameShort and
        /// Description declare no length at all.
        /// </summary>
        private string mRemark = string.Empty;
        
        /// <summary>
        /// 简称.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "简称")]
        [ModelPropertyData(DefaultValue = "")]
        public System.String NameShort
        {
            get { return mNameShort;  }
            set { mNameShort = value; }
        }
        private string mNameShort = string.Empty;

        /// <summary>
        /// 详细说明.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "详细说明")]
        [ModelPropertyData(DefaultValue = "")]
        public System.String Description
        {
            get { return mDescription;  }
            set { mDescription = value; }
        }
        private string mDescription = string.Empty;
        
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
        /// Starts null, unlike the other text fields here. Loaded instances get an empty string for
        /// DBNull because the row mapping uses ToString.
        /// </summary>
        private string mBOSSUserCode;
        
        /// <summary>
        /// 门店编号.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "门店编号")]
        [ModelPropertyData(DefaultValue = 0)]
        public System.Int32 ShopCode
        {
            get { return mShopCode;  }
            set { mShopCode = value; }
        }
        /// <summary>
        /// No initializer, so a new instance has shop 0; the row mapping passes 0 as the fallback
        /// as well.
        /// </summary>
        private int mShopCode;

        /// <summary>
        /// 小票抬头名称.
        /// </summary>
        public System.String TicketTitle
        {
            get 
            { 
                // Null is reported as an empty string, so readers need no null check. Because the
                // setter stores any value, a stored null and an unset title read the same.
                if(mTicketTitle == null)
                    return string.Empty;
                else
                    return mTicketTitle;
            }
            set { mTicketTitle = value; }
        }
        /// <summary>
        /// Never set by AE_GetModelInstance, so a freshly loaded instance reads TicketTitle as
        /// empty.
        /// </summary>
        private string mTicketTitle;

        /// <summary>
        /// 指示小票抬头是否已经被加载.
        /// </summary>
        public bool NODB_HasLoadTicketTitle
        {
            get { return mNODB_HasLoadTicketTitle; }
            set { mNODB_HasLoadTicketTitle = value; }
        }
        /// <summary>
        /// Defaults to false and nothing in this class changes it, so on instances built by
        /// AE_GetModelInstance it stays false until a caller sets it.
        /// </summary>
        private bool mNODB_HasLoadTicketTitle = false;
        
        /// <summary>
        /// 构造函数.
        /// </summary>
        public CustomerCached4Print()
        {

        }
        #region 静态方法
        /// <summary>
        /// 是否缓存涉及的模型数据发生改变.
        /// </summary>
        public static bool IsCacheModelChanged(EMS.Models.CRM.Customer customer)
        {
            // Seventeen names, in an order that differs from the property order; the first one
            // DataHasChanged reports ends the scan with true. TicketTitle and the load flag are
            // not checked. A null customer gives false, and any exception gives true, so a check
            // that cannot finish counts as a change.
            try
            {
                if (customer == null)
                    return false;
                if (customer.DataHasChanged("Code"))
                    return true;
                if (customer.DataHasChanged("Project_TypeEnumItemCode"))
                    return true;
                if (customer.DataHasChanged("Project_ProgressEnumItemCode"))
                    return true;
                if (customer.DataHasChanged("Project_CustomerACode"))
                    return true;
                if (customer.DataHasChanged("Project_CustomerBCode"))
                    return true;
                if (customer.DataHasChanged("Project_CustomerCCode"))
                    return true;
                if (customer.DataHasChanged("Project_CustomerDCode"))
                    return true;
                if (customer.DataHasChanged("ZiDingYiA"))
                    return true;
                if (customer.DataHasChanged("ZiDingYiB"))
                    return true;
                if (customer.DataHasChanged("ZiDingYiC"))
                    return true;
                if (customer.DataHasChanged("ZiDingYiD"))
                    return true;
                if (customer.DataHasChanged("ZiDingYiE"))
                    return true;
                if (customer.DataHasChanged("Description"))
                    return true;
                if (customer.DataHasChanged("Remark"))
                    return true;
                if (customer.DataHasChanged("NameShort"))
                    return true;
                if (customer.DataHasChanged("BOSSUserCode"))
                    return true;
                if (customer.DataHasChanged("ShopCode"))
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
        public static CustomerCached4Print AE_GetModelInstance(DataRow row)
        {
            try
            {
                CustomerCached4Print model = new CustomerCached4Print();
                model.IsNew = false;
                // Every text column uses ToString, so DBNull yields an empty string and none of
                // these lines throws on null data. Only a missing column, or an exception from the
                // ShopCode conversion, makes the method return null.
                model.Code = row["Code"].ToString();
                model.NameShort = row["NameShort"].ToString();
                model.Description = row["Description"].ToString();
                model.Remark = row["Remark"].ToString();
                model.ZiDingYiA = row["ZiDingYiA"].ToString();
                model.ZiDingYiB = row["ZiDingYiB"].ToString();
                model.ZiDingYiC = row["ZiDingYiC"].ToString();
                model.ZiDingYiD = row["ZiDingYiD"].ToString();
                model.ZiDingYiE = row["ZiDingYiE"].ToString();
                // ShopCode goes through StoneConvert with 0 as the fallback, as in the finance
                // variant.
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                model.Project_TypeEnumItemCode = row["Project_TypeEnumItemCode"].ToString();
                model.Project_ProgressEnumItemCode = row["Project_ProgressEnumItemCode"].ToString();
                model.Project_CustomerACode = row["Project_CustomerACode"].ToString();
                model.Project_CustomerBCode = row["Project_CustomerBCode"].ToString();
                // The column order here differs from the property order. A property added to the
                // class needs its own line here and a name in IsCacheModelChanged, or it keeps its
                // default on loaded instances and its changes go unreported.
                model.BOSSUserCode = row["BOSSUserCode"].ToString();
                model.Project_CustomerCCode = row["Project_CustomerCCode"].ToString();
                model.Project_CustomerDCode = row["Project_CustomerDCode"].ToString();
                return model;
            }
            catch (Exception ex)
            {
                // Logged under the table-name label shared by all CRM_Customer cache classes, so
                // the class cannot be told from the label alone; null is returned instead of
                // rethrowing.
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
                // Rows whose conversion returned null are not added. Example: four rows, one
                // missing nothing and three fine, give four instances; a table lacking the Remark
                // column gives an empty list.
                ArrayList models = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CustomerCached4Print item) models.Add(item);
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
        public static IList<CustomerCached4Print> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Typed twin of the ArrayList overload with the same row skipping; an outer
                // failure returns null, so callers must check before iterating.
                IList<CustomerCached4Print> models = new List<CustomerCached4Print>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CustomerCached4Print item) models.Add(item);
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
