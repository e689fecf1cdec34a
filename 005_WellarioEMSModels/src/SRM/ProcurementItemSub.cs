/*
 * Maps one SRM_ProcurementItemSub row, a priced sub entry under a procurement main item, to an
 * editable model object and back. A sub entry is tied to its supplier by SupplierCode and to its
 * main item by ParentCode, which holds that item's Code. The conditions on ParentCode also require
 * SupplierCode to equal the supplier of the SRM_ProcurementItem row selected by Id. Rows become
 * instances through AE_GetModelInstance(DataRow), which both DataTable overloads call per row,
 * skipping failures. The INSERT text pairs with AE_GetInsertSqlParameters, and the DELETE text
 * pairs with AE_GetPrimaryKeySqlParameters, which is keyed on the inherited Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GTCore = Dalsalia.GTCore;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SRM
{
    //采购子项
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_ProcurementItemSub", TableDescription = "采购子项")]
    public class ProcurementItemSub:EMSModelEditable
    {
        #region Private Members
        /// <summary>
        /// Fields start at the DefaultValue declared on their properties: empty strings, "-" for
        /// the number scope, 0.0000 for prices and an empty array for the picture. A new instance
        /// can therefore be inserted without any setter call.
        /// </summary>
        private string mSupplierCode = string.Empty;
        private string mCode = string.Empty;
        /// <summary>
        /// Holds the Code of the owning ProcurementItem. Its declared DataLength of 10 matches
        /// ProcurementItem.Code, while this class's own Code allows 20.
        /// </summary>
        private string mParentCode = string.Empty;
        private string mName = string.Empty;
        private string mNameFPI = string.Empty;
        private string mUnit = string.Empty;
        /// <summary>
        /// Starts as "-" rather than empty, matching the DefaultValue on NumberScope. Rows read
        /// back hold whatever text the column has, and a DBNull column yields "" rather than "-".
        /// </summary>
        private string mNumberScope = "-";
        /// <summary>
        /// All three prices default to 0.0000M, matching the DefaultValue 0.0000 declared on
        /// StandardPrice, PurchasePrice and RetailPrice.
        /// </summary>
        private decimal mStandardPrice = 0.0000M;
        private decimal mPurchasePrice = 0.0000M;
        private decimal mRetailPrice = 0.0000M;
        /// <summary>
        /// Starts as an empty array rather than null, in line with IsAllowNull = false on
        /// ExampleThumbnail. Until a picture is assigned, the insert parameter carries an empty
        /// array.
        /// </summary>
        private byte[] mExampleThumbnail = new byte[] { };
        /// <summary>
        /// Description is declared with DataLength 500, the largest text length in this class.
        /// </summary>
        private string mDescription = string.Empty;
        #endregion


        #region Public Members
        /// <summary>
        /// 供应商编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应商编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefDelete(RefTableName = "SRM_Supplier", DeleteStyle_IsRemoveRecord = true)]
        public string SupplierCode
        {
            get { return this.mSupplierCode; }
            set { this.mSupplierCode = value; }
        }
        /// <summary>
        /// 子项编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "子项编号")]
        [ModelPropertyData(DataLength = 10, IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_ProcurementItem",
            RelatedConditions = "(SupplierCode = (Select SupplierCode From SRM_ProcurementItem Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_ProcurementItem",
            CheckConditions = "(SupplierCode = (Select SupplierCode From SRM_ProcurementItem Where Id = '#[RefTableName.ID]#'))",
            Reason4NotAllowedDelete = "尚有采购子项从属当前采购主项，不可删除。")]
        public string ParentCode
        {
            // The attributes above hold SQL text that compares SupplierCode with the SupplierCode
            // selected from SRM_ProcurementItem by Id. A match therefore depends on both the
            // parent code and the supplier. The delete-check message says sub items still belong
            // to the main item.
            get { return this.mParentCode; }
            set { this.mParentCode = value; }
        }
        /// <summary>
        /// 采购子项编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购子项编号")]
        [ModelPropertyData(DataLength = 20, IsAllowNull = false, DefaultValue = "")]
        public string Code
        {
            // This Code allows 20 characters, twice the length of ParentCode, so a sub code can be
            // longer than its parent's code.
            get { return this.mCode; }
            set { this.mCode = value; }
        }
        /// <summary>
        /// 采购子项名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购子项名称")]
        [ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        public string Name
        {
            get { return this.mName; }
            set { this.mName = value; }
        }
        /// <summary>
        /// 采购子项拼码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购子项拼码")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string NameFPI
        {
            get { return this.mNameFPI; }
            set { this.mNameFPI = value; }
        }
        /// <summary>
        /// 采购子项单位
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购子项单位")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Unit
        {
            get { return this.mUnit; }
            set { this.mUnit = value; }
        }
        /// <summary>
        /// 定价量级
        /// </summary>
        [ModelPropertyCommon(ChinaName = "定价量级")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "-")]
        public string NumberScope
        {
            get { return this.mNumberScope; }
            set { this.mNumberScope = value; }
        }
        /// <summary>
        /// 采购子项采购标价
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购子项采购标价")]
        [ModelPropertyData(DefaultValue = 0.0000)]
        public decimal StandardPrice
        {
            get { return this.mStandardPrice; }
            set { this.mStandardPrice = value; }
        }
        /// <summary>
        /// 采购子项采购实价
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购子项采购实价")]
        [ModelPropertyData(DefaultValue = 0.0000)]
        public decimal PurchasePrice
        {
            get { return this.mPurchasePrice; }
            set { this.mPurchasePrice = value; }
        }
        /// <summary>
        /// 供应子项建议售价
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应子项建议售价")]
        [ModelPropertyData(DefaultValue = 0.0000)]
        public decimal RetailPrice
        {
            get { return this.mRetailPrice; }
            set { this.mRetailPrice = value; }
        }
        /// <summary>
        /// 供应子项示例图片
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应子项示例图片")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = new byte[] { })]
        public byte[] ExampleThumbnail
        {
            get { return this.mExampleThumbnail; }
            set { this.mExampleThumbnail = value; }
        }
        /// <summary>
        /// 供应子项详细描述
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应子项详细描述")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }
        #endregion


        #region Constructs And Override Methods
        public ProcurementItemSub() { }

        public override string ToString()
        {
            // Uses the same Code-Name format as ProcurementItem. For example, Code "A01-03" and
            // Name "Ink" give "A01-03-Ink".
            return string.Format("{0}-{1}", this.Code, this.Name);
        }
        #endregion


        #region Static Session Methods
        /// <summary>
        /// 根据DataRow返回类的实例
        /// </summary>
        public static ProcurementItemSub AE_GetModelInstance(DataRow row)
        {
            // Any failure in this block is recorded and returned as null, for example a missing
            // column, an unparsable Id, or DBNull or a mismatched type in a cast column.
            try
            {
                ProcurementItemSub model = new ProcurementItemSub();
                // IsNew is set to false because the instance comes from a row that already exists.
                model.IsNew = false;
                // Id is rebuilt from the column's string form, so the column may hold a
                // uniqueidentifier or a Guid-formatted string.
                model.Id = new Guid(row["Id"].ToString());
                // Text columns go through ToString, so DBNull becomes an empty string instead of
                // failing the row.
                model.SupplierCode = row["SupplierCode"].ToString();
                model.Code = row["Code"].ToString();
                model.ParentCode = row["ParentCode"].ToString();
                model.Name = row["Name"].ToString();
                model.NameFPI = row["NameFPI"].ToString();
                model.Unit = row["Unit"].ToString();
                model.NumberScope = row["NumberScope"].ToString();
                // Prices are unboxed directly, so each column must return a decimal. A DBNull or a
                // double value throws and makes the whole row return null.
                model.StandardPrice = (decimal)row["StandardPrice"];
                model.PurchasePrice = (decimal)row["PurchasePrice"];
                model.RetailPrice = (decimal)row["RetailPrice"];
                // The picture is cast straight to byte[], so a DBNull value fails the row rather
                // than becoming an empty array. The column must always hold a value, as
                // IsAllowNull = false declares.
                model.ExampleThumbnail = (byte[])row["ExampleThumbnail"];
                model.Description = row["Description"].ToString();
                // The Sys4 columns must hold exactly DateTime, long and int respectively, or the
                // cast throws.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_ProcurementItemSub.AE_GetModelInstance");
                return null;
            }
        }


        /// <summary>
        /// 根据DataTable返回类的实例ArrayList集合
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Converts each row through the single-row overload and skips rows that return null.
            // Four rows with one failure give three items, and an empty table gives an empty
            // ArrayList. Only an exception at the table level, such as a null table, makes this
            // return null.
            try
            {
                ArrayList modelList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ProcurementItemSub item) modelList.Add(item);
                }
                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_ProcurementItemSub.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }


        /// <summary>
        /// 根据DataTable返回类的实例IList集合 Generic
        /// </summary>
        public static IList<ProcurementItemSub> AE_GetModelInstanceIList(DataTable table)
        {
            // Performs the same per-row conversion and skipping as the ArrayList overload, but
            // returns a typed IList. Callers still have to check for a null result.
            try
            {
                IList<ProcurementItemSub> modelList = new List<ProcurementItemSub>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ProcurementItemSub item) modelList.Add(item);
                }
                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_ProcurementItemSub.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion


        #region SQL Auto Build

        /// <summary>
        /// 返回当前类实例的插入语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Lists all 16 columns, with placeholders in the same order. Each @name must have a
            // same-named entry in AE_GetInsertSqlParameters, so a new column must be added in both
            // methods.
            return "INSERT INTO [SRM_ProcurementItemSub] "
                 + "([Id],"
                 + "[SupplierCode],"
                 + "[Code],"
                 + "[ParentCode],"
                 + "[Name],"
                 + "[NameFPI],"
                 + "[Unit],"
                 + "[NumberScope],"
                 + "[StandardPrice],"
                 + "[PurchasePrice],"
                 + "[RetailPrice],"
                 + "[ExampleThumbnail],"
                 + "[Description],"
                 + "[Sys4CreateTime],"
                 + "[Sys4Version],"
                 + "[Sys4EditVersion])"
                 + " VALUES "
                 + "(@Id,"
                 + "@SupplierCode,"
                 + "@Code,"
                 + "@ParentCode,"
                 + "@Name,"
                 + "@NameFPI,"
                 + "@Unit,"
                 + "@NumberScope,"
                 + "@StandardPrice,"
                 + "@PurchasePrice,"
                 + "@RetailPrice,"
                 + "@ExampleThumbnail,"
                 + "@Description,"
                 + "@Sys4CreateTime,"
                 + "@Sys4Version,"
                 + "@Sys4EditVersion)";
        }


        /// <summary>
        /// 返回插入指定数据行的插入语句中的命名参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Builds one parameter per placeholder from the backing fields, including the
            // inherited mId and Sys4 fields. The values reflect the instance at call time.
            return new SqlParameter[]{
                new SqlParameter("Id", mId),
                new SqlParameter("SupplierCode", mSupplierCode),
                new SqlParameter("Code", mCode),
                new SqlParameter("ParentCode", mParentCode),
                new SqlParameter("Name", mName),
                new SqlParameter("NameFPI", mNameFPI),
                new SqlParameter("Unit", mUnit),
                new SqlParameter("NumberScope", mNumberScope),
                new SqlParameter("StandardPrice", mStandardPrice),
                new SqlParameter("PurchasePrice", mPurchasePrice),
                new SqlParameter("RetailPrice", mRetailPrice),
                new SqlParameter("ExampleThumbnail", mExampleThumbnail),
                new SqlParameter("Description", mDescription),
                new SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new SqlParameter("Sys4Version", mSys4Version),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion)};
        }


        /// <summary>
        /// 返回当前类实例的删除语句字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // Produces "Delete From [SRM_ProcurementItemSub] Where [Id]=@PK_Id". It must run with
            // AE_GetPrimaryKeySqlParameters so the placeholder is bound.
            return string.Format("Delete From [SRM_ProcurementItemSub] Where {0}",
                AE_GetPrimaryKeySqlString());
        }


        /// <summary>
        /// 返回当前类实例的删除语句SQL命名参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // PK_Id must keep the same name as the @PK_Id placeholder returned by
            // AE_GetPrimaryKeySqlString.
            return new SqlParameter[]{
                new SqlParameter("PK_Id", mId)};
        }


        /// <summary>
        /// 返回当前类实例的主键SQL条件语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Matches on Id only, so at most one row is affected per delete.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
