/*
 * Turns rows of the CRM_CustomerSelector query table into CustomerSelector objects, which hold
 * each customer's list columns and credit and billing settings as properties. The row overload of
 * AE_GetModelInstance reads every column by name. The two DataTable overloads call it once per row
 * and keep only the results that are not null. Each static method catches its own exceptions,
 * passes them to ExceptionHelper.RecordException with a location tag and returns null, so no
 * conversion error reaches the caller. The Chinese-named string properties carry
 * EMSModelViewColumn, while the remaining settings carry EMSModelViewColumn2Hidden.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户选择器
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerSelector", TableDescription = "客户资料选择器")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "ShopOrder,名称", IsEnablePaging = true,
        PagingSize = 25)]
    public class CustomerSelector : EMSModelSelector
    {
        #region 构造方法

        /// <summary>
        /// Model类的构造方法
        /// </summary>
        public CustomerSelector()
        {
        }

        #endregion

        #region 静态方法

        /// <summary>
        /// 根据一个DataRow创建模型对象
        /// </summary>
        /// <param name="row">数据行对象</param>
        /// <returns>与数据行相匹配的模型对象</returns>
        public static CustomerSelector AE_GetModelInstance(DataRow row)
        {
            // A column that is missing from the row, or that holds a value of the wrong type,
            // throws inside this block. One bad column therefore makes the whole row give null
            // rather than a partly filled model.
            try
            {
                var model = new CustomerSelector();
                // IsNew is cleared before any column is read, because the instance is built from
                // an existing row and not created by the user.
                model.IsNew = false;
                // Text columns go through ToString, so a DBNull cell becomes an empty string
                // rather than null, since DBNull.ToString returns String.Empty.
                model.编号 = row["编号"].ToString();
                model.类型 = row["类型"].ToString();
                model.名称 = row["名称"].ToString();
                model.云端账号 = row["云端账号"].ToString();
                model.联络人员 = row["联络人员"].ToString();
                model.分组 = row["分组"].ToString();
                model.代表 = row["代表"].ToString();
                model.电话 = row["电话"].ToString();
                model.结算 = row["结算"].ToString();
                model.地址 = row["地址"].ToString();
                // Convert.ToInt64 accepts any numeric column type but throws InvalidCastException
                // on DBNull. That exception ends in the catch, so the row gives null.
                model.ShopOrder = Convert.ToInt64(row["ShopOrder"]);
                // These direct casts unbox, so each column must hold exactly a bool, decimal or
                // int. A DBNull cell, or a different numeric type such as a double in
                // CreditLimited, throws and the method returns null.
                model.IsCanChargeUp = (bool) row["IsCanChargeUp"];
                model.CreditLimited = (decimal) row["CreditLimited"];
                model.CreditDays = (int) row["CreditDays"];
                model.IsLockInNewJobBill = (bool) row["IsLockInNewJobBill"];
                model.IsEnableInnerSourcing = (bool) row["IsEnableInnerSourcing"];
                model.LockInNewJobBillReson = row["LockInNewJobBillReson"].ToString();
                // Unlike the casts above, ShopCode is read through DataConvertHelper.StoneConvert,
                // with 0 given as the fallback argument.
                model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // Each Remand4 column is compared with DBNull.Value first, so a null cell sets the
                // property to 0 without calling StoneConvert. The two checks below follow the same
                // pattern.
                if (row["Remand4SelectedWhenNewJobBillPop"] == DBNull.Value)
                {
                    model.Remand4SelectedWhenNewJobBillPop = 0;
                }
                else
                {
                    //提示标志4新单时弹出维度
                    model.Remand4SelectedWhenNewJobBillPop = DataConvertHelper.StoneConvert<int>(row["Remand4SelectedWhenNewJobBillPop"], 0);
                }

                if (row["Remand4OpenBillCustomerRelatedBold"] == DBNull.Value)
                {
                    model.Remand4OpenBillCustomerRelatedBold = 0;
                }
                else
                {
                    //开单客户相关加粗
                    model.Remand4OpenBillCustomerRelatedBold = DataConvertHelper.StoneConvert<int>(row["Remand4OpenBillCustomerRelatedBold"], 0);
                }

                if (row["Remand4OpenBillCustomerRelatedPop"] == DBNull.Value)
                {
                    model.Remand4OpenBillCustomerRelatedPop = 0;
                }
                else
                {
                    //开单客户相关弹出维度
                    model.Remand4OpenBillCustomerRelatedPop = DataConvertHelper.StoneConvert<int>(row["Remand4OpenBillCustomerRelatedPop"], 0);
                }

                //开单客户相关默认寄收要求
                model.DefaultSendAndGetDemands = row["DefaultSendAndGetDemands"].ToString();
                // Reached only when every column above has been read without an exception.
                return model;
            }
            catch (Exception ex)
            {
                //记录异常
                ExceptionHelper.RecordException(ex, "CRM_CustomerSelector.AE_GetModelInstance");
                // Callers of the row overload must handle null. The DataTable overloads below drop
                // these results.
                return null;
            }
        }

        /// <summary>
        /// 讲查询表中的所有Model对象
        /// </summary>
        /// <param name="table">表影像对象</param>
        /// <returns>ArrayList集合对象</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // A null table makes table.Rows throw, so the caller gets null. A table with zero rows
            // gives an empty list instead, which lets callers tell the two cases apart.
            try
            {
                var list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern discards null results, so rows that failed to convert are
                    // skipped without notice. For example, a table of 3 rows where one row has
                    // DBNull in IsCanChargeUp gives a list of 2.
                    if (AE_GetModelInstance(row) is CustomerSelector item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                //记录异常
                ExceptionHelper.RecordException(ex, "CRM_CustomerSelector.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 把查询表的所有模型对象获取IList对象集合
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>IList集合</returns>
        public static IList<CustomerSelector> AE_GetModelInstanceIList(DataTable table)
        {
            // Same flow as the ArrayList overload, including the null table case; only the element
            // type of the result differs.
            try
            {
                // List作为IList集合的实例
                IList<CustomerSelector> list = new List<CustomerSelector>();
                foreach (DataRow row in table.Rows)
                {
                    // Null results are dropped here too, so list.Count can be lower than
                    // table.Rows.Count.
                    if (AE_GetModelInstance(row) is CustomerSelector item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                //记录异常
                ExceptionHelper.RecordException(ex, "CRM_CustomerSelector.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 实例属性

        #region 字符属性...

        /// <summary>
        /// The string backing fields start as String.Empty, so a model made with the parameterless
        /// constructor reports empty text rather than null until a value is assigned.
        /// </summary>
        private string m编号 = string.Empty;

        /// <summary>
        /// 编号 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 编号
        {
            get { return m编号; }
            set { m编号 = value; }
        }

        private string m类型 = string.Empty;

        /// <summary>
        /// 类型 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 类型
        {
            get { return m类型; }
            set { m类型 = value; }
        }

        private string m名称 = string.Empty;

        /// <summary>
        /// 名称 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 名称
        {
            get { return m名称; }
            set { m名称 = value; }
        }

        private string m云端账号 = string.Empty;

        /// <summary>
        /// 云端账号 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 云端账号
        {
            get { return m云端账号; }
            set { m云端账号 = value; }
        }

        private string m联络人员 = string.Empty;

        /// <summary>
        /// 联络人员 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 联络人员
        {
            get { return m联络人员; }
            set { m联络人员 = value; }
        }

        private string m分组 = string.Empty;

        /// <summary>
        /// 分组 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 分组
        {
            get { return m分组; }
            set { m分组 = value; }
        }

        private string m代表 = string.Empty;

        /// <summary>
        /// 代表 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 代表
        {
            get { return m代表; }
            set { m代表 = value; }
        }

        private string m电话 = string.Empty;

        /// <summary>
        /// 电话 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 电话
        {
            get { return m电话; }
            set { m电话 = value; }
        }

        private string m结算 = string.Empty;

        /// <summary>
        /// 结算 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 结算
        {
            get { return m结算; }
            set { m结算 = value; }
        }

        private string m地址 = string.Empty;

        /// <summary>
        /// 地址 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 地址
        {
            get { return m地址; }
            set { m地址 = value; }
        }

        /// <summary>
        /// The non-text settings from here on start at false or zero. AE_GetModelInstance
        /// overwrites every one of them from the row, so these defaults only matter for objects
        /// built directly.
        /// </summary>
        private bool mIsCanChargeUp = false;

        /// <summary>
        /// 是否具备冲账能力
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public bool IsCanChargeUp
        {
            get { return mIsCanChargeUp; }
            set { mIsCanChargeUp = value; }
        }

        /// <summary>
        /// Written to only from a column cast to decimal in AE_GetModelInstance, so the stored
        /// value keeps the column's exact precision.
        /// </summary>
        private decimal mCreditLimited = 0.00m;

        /// <summary>
        /// 信用额度
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public decimal CreditLimited
        {
            get { return mCreditLimited; }
            set { mCreditLimited = value; }
        }

        private int mCreditDays = 0;

        /// <summary>
        /// 信用天数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int CreditDays
        {
            get { return mCreditDays; }
            set { mCreditDays = value; }
        }

        private bool mIsLockInNewJobBill = false;

        /// <summary>
        /// 是否锁定
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public bool IsLockInNewJobBill
        {
            get { return mIsLockInNewJobBill; }
            set { mIsLockInNewJobBill = value; }
        }

        private string mLockInNewJobBillReson = string.Empty;

        /// <summary>
        /// 锁定原因
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string LockInNewJobBillReson
        {
            get { return mLockInNewJobBillReson; }
            set { mLockInNewJobBillReson = value; }
        }

        private bool mIsEnableInnerSourcing = false;

        /// <summary>
        /// 是否启用内部来源
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public bool IsEnableInnerSourcing
        {
            get { return mIsEnableInnerSourcing; }
            set { mIsEnableInnerSourcing = value; }
        }

        /// <summary>
        /// Takes 0 whenever StoneConvert falls back, so 0 here can mean a stored 0 or a value that
        /// could not be converted.
        /// </summary>
        private int mShopCode = 0;

        /// <summary>
        /// 门店代码
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        /// <summary>
        /// Set to 0 by AE_GetModelInstance when the column is DBNull, so 0 also stands for a
        /// missing value.
        /// </summary>
        private int mRemand4SelectedWhenNewJobBillPop = 0;

        /// <summary>
        /// 提示标志4新单时弹出维度
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int Remand4SelectedWhenNewJobBillPop
        {
            get { return mRemand4SelectedWhenNewJobBillPop; }
            set { mRemand4SelectedWhenNewJobBillPop = value; }
        }

        private int mRemand4OpenBillCustomerRelatedBold = 0;

        /// <summary>
        /// 开单客户相关加粗
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int Remand4OpenBillCustomerRelatedBold
        {
            get { return mRemand4OpenBillCustomerRelatedBold; }
            set { mRemand4OpenBillCustomerRelatedBold = value; }
        }

        private int mRemand4OpenBillCustomerRelatedPop = 0;

        /// <summary>
        /// 开单客户相关弹出维度
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int Remand4OpenBillCustomerRelatedPop
        {
            get { return mRemand4OpenBillCustomerRelatedPop; }
            set { mRemand4OpenBillCustomerRelatedPop = value; }
        }

        /// <summary>
        /// Unlike the other string fields, this one has no initializer, so it is null on a freshly
        /// constructed object. AE_GetModelInstance sets it through ToString, which gives an empty
        /// string for a DBNull cell.
        /// </summary>
        private string mDefaultSendAndGetDemands;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string DefaultSendAndGetDemands
        {
            get { return mDefaultSendAndGetDemands; }
            set { mDefaultSendAndGetDemands = value; }
        }

        #endregion //字符属性...

        #region 非数据库属性...

        #endregion //非数据库属性...

        #endregion //实例属性

        #region 实例方法

        /// <summary>
        /// 该对象的文本映像
        /// </summary>
        /// <returns>该对象的文本映像</returns>
        public override string ToString()
        {
            // Joins 编号, 名称 and 电话 with slashes. The values 1001, A and 555 give "1001/A/555".
            // Empty fields leave the slashes next to each other, so 1001 with an empty name and
            // phone gives "1001//".
            return string.Format("{0}/{1}/{2}", m编号, m名称, m电话);
        }

        #endregion
    }
}
