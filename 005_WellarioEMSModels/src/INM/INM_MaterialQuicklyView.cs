/*
 * Declares three models over the INM material views: a read-only MaterialQuicklyView row, a
 * MaterialSelector that is built from a DataRow, and MaterialStockLimited, which has only static
 * conversion helpers. The selector's DataTable overloads call the single-row AE_GetModelInstance
 * for each row and keep only rows that produce an instance, so a bad row is dropped instead of
 * failing the whole list. Conversions catch every exception and return null rather than throwing.
 * MaterialSelector's catches also log through ExceptionHelper.RecordException with a tag that
 * names the overload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dalsalia;
using Dalsalia.Data;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.INM
{
    #region MaterialStockLimited 库存控制 Selector
    /// <summary>
    /// Holds no fields or properties; it has only the static row and table conversions below.
    /// </summary>
    public class MaterialStockLimited
    {
    	public static MaterialStockLimited AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                throw new Exception("尚未实现");
            }
            catch
            {
                return null;
            }
        }
        
        /// <summary>
        /// Builds an ArrayList from the rows whose single-row conversion gives an instance; an
        /// empty table gives an empty list, and any exception, such as a null table, gives null
        /// with nothing logged.
        /// </summary>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList r = new System.Collections.ArrayList();
                foreach(DataRow row in table.Rows)
                {
                    // The type pattern filters out null results, so rows that fail to convert are
                    // skipped and the loop keeps going.
                    if (AE_GetModelInstance(row) is MaterialStockLimited item) r.Add(item);
                }
                return r;
            }
            catch
            {
                return null;
            }
        }
        
    }
    #endregion

    #region MaterialQuicklyView Model
    /// <summary>
    /// The attributes bind this model to the INM_MaterialQuicklyView table with no-lock queries,
    /// key and order by 编号, and paging in groups of 25.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models",  TableName = "INM_MaterialQuicklyView",           TableDescription ="耗材资料快速查询", QueryNoLock = true)]
    [EMSModelViewTable( KeyColumnName = "编号",   OrderByString = "编号",  IsEnablePaging = true,  PagingSize= 25)]
    public class MaterialQuicklyView : EMSModelView
    {
        //
        //此区域为成员变量集合
        //
        #region 成员变量  
        private string m编号 = string.Empty;
        private string m名称 = string.Empty;
        private string m规格 = string.Empty;
        private string m品牌 = string.Empty;
        private string m单位 = string.Empty;
        private string m库存 = string.Empty;
        private string mUnit = string.Empty;
        private string mPackageUnit = string.Empty;
        /// <summary>
        /// Decimal fields start at zero and string fields at string.Empty, so an unpopulated
        /// instance never exposes null.
        /// </summary>
        private decimal mPackageToUseRate = 0.00M;
        private string mParentCatalogCode = string.Empty;
        private decimal mStockNumber = 0.000000M;
        private string mSearchField = string.Empty;
        private string mDisplayValue = string.Empty;
        private string mVisibleToShops = string.Empty;

        #endregion //成员变量

        //
        //此区域成员属性
        //
        #region 成员属性
        /// <summary>
        /// 对象标识
        /// </summary>
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 编号
		{
		    get { return m编号 ;}
		}
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public string 名称
		{
		    get { return m名称 ;}
		}
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public string 规格
		{
		    get { return m规格 ;}
		}
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public string 品牌
		{
		    get { return m品牌 ;}
		}
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
		public string 单位
		{
		    get { return m单位 ;}
		}
        [ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
		public string 库存
		{
		    get { return m库存 ;}
		}
        /// <summary>
        /// From here on, properties carry EMSModelViewColumn2Hidden rather than the width-setting
        /// EMSModelViewColumn used by the six 编号 to 库存 columns.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Unit
        {
            get { return mUnit; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string PackageUnit
        {
            get { return mPackageUnit; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public decimal PackageToUseRate
        {
            get { return mPackageToUseRate; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string ParentCatalogCode
        {
            get { return mParentCatalogCode; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public decimal StockNumber
        {
            get { return mStockNumber; }
        }

        [ModelPropertyData ]
        [EMSModelViewColumn2Hidden]
        public string SearchField
        {
            get { return mSearchField; }
        }
        [ModelPropertyData ]
        [EMSModelViewColumn2Hidden]
        public string DisplayValue
        {
            get { return mDisplayValue; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string VisibleToShops
        {
            get { return mVisibleToShops; }
        }
        #endregion //成员属性


    }
    #endregion //MaterialQuicklyView Model

    #region MaterialSelector 选择器
    /// <summary>
    /// Unlike MaterialQuicklyView, this model has settable properties, and AE_GetModelInstance
    /// fills it from a DataRow of INM_MaterialSelector.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models",  TableName = "INM_MaterialSelector",           TableDescription ="耗材资料选择器" )]
    [EMSModelViewTable( KeyColumnName = "编号",   OrderByString = "编号",  IsEnablePaging = true,  PagingSize= 25)]
    public class MaterialSelector : EMSModelSelector
    {

    	/// <summary>
    	/// Joins 编号, 名称 and 规格 with slashes; for example "M001", "Gauze" and "10cm" give
    	/// "M001/Gauze/10cm", and empty fields give "//".
    	/// </summary>
    	public override string ToString()
        {
            return string.Format("{0}/{1}/{2}", m编号, m名称, m规格);
        }
        public static MaterialSelector AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                MaterialSelector r = new MaterialSelector();
                // Sets IsNew to false because the instance is loaded from an existing row.
                r.IsNew = false;
                // DBNull.ToString() returns an empty string, so null values in these four columns
                // become "" instead of throwing.
                r.编号 = row["编号"].ToString();
                r.名称 = row["名称"].ToString();
                r.规格 = row["规格"].ToString();
                r.品牌 = row["品牌"].ToString();
                // 单位 is checked for DBNull explicitly; otherwise StoneConvert converts it to
                // string with null as the fallback.
                if (row["单位"]== DBNull.Value)
                    r.单位 = string.Empty;
                else
                    r.单位 = DataConvertHelper.StoneConvert<string>(row["单位"], (string)null);
                // ShopOrder is not declared in this class; Convert.ToInt64 throws on DBNull or
                // non-numeric text, which goes to the catch below.
                r.ShopOrder = Convert.ToInt64(row["ShopOrder"]);
                
                return r;
            }
            catch(Exception ex)
            {
                // Any failure, including a column missing from the row, is logged under this tag,
                // and the caller gets null instead of a partial object.
                ExceptionHelper.RecordException(ex, "INM_MaterialSelector.AE_GetModelInstance");
                return null;
            }
        }
        
        /// <summary>
        /// Non-generic counterpart of AE_GetModelInstanceIList, with the same filtering; an
        /// exception outside the per-row call, for example on a null table, is logged and gives
        /// null.
        /// </summary>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList r = new System.Collections.ArrayList();
                foreach(DataRow row in table.Rows)
                {
                    // A failed row was already logged by the single-row overload and is skipped
                    // here, so the list can be shorter than table.Rows.
                    if (AE_GetModelInstance(row) is MaterialSelector item) r.Add(item);
                }
                return r;
            }
            catch(Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_MaterialSelector.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Same row loop as the ArrayList overload, but returns a typed
        /// List&lt;MaterialSelector&gt;; it gives an empty list for an empty table and null on an
        /// exception.
        /// </summary>
        public static IList<MaterialSelector> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<MaterialSelector> r = new List<MaterialSelector>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is MaterialSelector item) r.Add(item);
                }
                return r;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_MaterialSelector.AE_GetModelInstanceIList");
                return null;
            }
        }
        /// <summary>
        /// These setters are what AE_GetModelInstance uses to copy column values into the backing
        /// fields declared below.
        /// </summary>
        [ModelPropertyData]
        public string 编号
        {
            get { return this.m编号; }
            set { m编号 = value; }
        }
        [ModelPropertyData]
        public string 名称
        {
            get { return this.m名称; }
            set { m名称 = value; }
        }
        [ModelPropertyData]
        public string 规格
        {
            get { return this.m规格; }
            set { m规格 = value; }
        }
        [ModelPropertyData ]
        public string 品牌
        {
            get { return this.m品牌; }
            set { m品牌 = value; }
        }
        [ModelPropertyData ]
        public string 单位
        {
            get { return this.m单位; }
            set { m单位 = value; }
        }

        /// <summary>
        /// Backing fields start as string.Empty, so ToString and the getters return "" for any
        /// value that has not been set.
        /// </summary>
        private string m编号 = string.Empty;
        private string m名称 = string.Empty;
        private string m规格 = string.Empty;
        private string m品牌 = string.Empty;
        private string m单位 = string.Empty;

    }
    #endregion //MaterialSelector 选择器
}
