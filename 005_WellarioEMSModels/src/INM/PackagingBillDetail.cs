/*
 * Maps one line of a packing or unpacking bill to the INM_PackagingBillDetail table and moves it
 * between database rows and SQL commands. Loading goes row by row through the DataRow overload of
 * AE_GetModelInstance, and the two DataTable loaders only loop over it. Saving pairs
 * AE_GetInsertSqlString with AE_GetInsertSqlParameters, and deleting pairs AE_GetDeleteSqlString
 * with AE_GetPrimaryKeySqlParameters. The SQL text and the parameter arrays are built separately
 * but share column and parameter names, so a column change must be made in every method that lists
 * it. Ready4Commit adds one rule on top of the base checks: a line with no material code cannot be
 * committed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Dalsalia.GTCore;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models;


namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// The ModelData attribute ties the class to the INM_PackagingBillDetail table, and
    /// Serializable lets instances pass through .NET serialization along with their field values.
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_PackagingBillDetail", TableDescription="组拆明细单")]
    public class PackagingBillDetail : Wellario.EMS.Models.BillDetail
    {
		/// <summary>
		/// The constructor does no work; every default comes from the field initializers below.
		/// </summary>
		public PackagingBillDetail()
        {
        }
        //验证商品编码是否为空
        public override bool Ready4Commit
        {
            get
            {
                // An empty or null material code always blocks the commit, even when the base
                // checks pass. For example, a line with MaterialCode "" returns false, and only
                // once a code is set does base.Ready4Commit decide the result.
                if (string.IsNullOrEmpty(mMaterialCode)) return false;
                else return base.Ready4Commit;
            }
        }
        #region 表的字段映射
        
        #region 字段->组拆数量:Number
        /// <summary>
        /// A new line starts with a quantity of zero, and the loader replaces it with the Number
        /// column.
        /// </summary>
        private decimal mNumber = 0.0000m;
        ///<summary>
        /// 组拆数量
        ///</summary>
        [ModelPropertyCommon(ChinaName = "组拆数量")]
        [ModelPropertyData(DefaultValue = 0.0000)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Number
        {
            get { return mNumber; }
            set { mNumber = value; }
        }
        #endregion

        #region 字段->说明备注:Remark
        private string mRemark = string.Empty;
        ///<summary>
        /// 说明备注
        ///</summary>
        [ModelPropertyCommon(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }
        #endregion
        #region 字段->耗材类别:Acc4MaterialCatalogCode
        /// <summary>
        /// The attributes link this code to BDC_BilayerSub. A referenced row there cannot be
        /// deleted while a line whose parent bill has [IsChecked]='0' still points at it; the
        /// attribute supplies the message shown in that case.
        /// </summary>
        private string mAcc4MaterialCatalogCode = string.Empty;
        ///<summary>
        /// 耗材类别(外键->耗材分类中心)
        ///</summary>
        [ModelPropertyCommon(ChinaName = "耗材类别")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub",
            CheckConditions = "ParentBillCode IN (Select Code From INM_PackagingBill Where [IsChecked]='0')",
            Reason4NotAllowedDelete = "尚有未审核的“组拆单”引用当前配置数据，不可删除。")]
        public string Acc4MaterialCatalogCode
        {
            get { return mAcc4MaterialCatalogCode; }
            set { mAcc4MaterialCatalogCode = value; }
        }
        #endregion

        #region 字段->耗材编号:MaterialCode
        /// <summary>
        /// This code is required twice: by IsAllowNull = false on the column and by the
        /// Ready4Commit check above. An INM_Material row is protected from deletion by the same
        /// unchecked-bill condition used for the catalog code.
        /// </summary>
        private string mMaterialCode = string.Empty;
        ///<summary>
        /// 耗材编号
        ///</summary>
        [ModelPropertyCommon(ChinaName = "耗材编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 50)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material",
            CheckConditions = "ParentBillCode IN (Select Code From INM_PackagingBill Where [IsChecked]='0')",
            Reason4NotAllowedDelete = "尚有未审核的“组拆单”引用当前耗材资料，不可删除。")]
        public string MaterialCode
        {
            get { return mMaterialCode; }
            set { mMaterialCode = value; }
        }
        #endregion

        #region 字段->耗材名称:Acc4MaterialName
        private string mAcc4MaterialName = string.Empty;
        ///<summary>
        /// 耗材名称(冗余自->库存所有单据资料中心[耗材名称])
        ///</summary>
        [ModelPropertyCommon(ChinaName = "耗材名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Acc4MaterialName
        {
            get { return mAcc4MaterialName; }
            set { mAcc4MaterialName = value; }
        }
        #endregion

        #region 字段->耗材规格:Acc4MaterialSpecification
        private string mAcc4MaterialSpecification = string.Empty;
        ///<summary>
        /// 耗材规格(冗余->耗材基本资料中心)
        ///</summary>
        [ModelPropertyCommon(ChinaName = "耗材规格")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialSpecification
        {
            get { return mAcc4MaterialSpecification; }
            set { mAcc4MaterialSpecification = value; }
        }
        #endregion

        #region 字段->耗材单位:Acc4MaterialUnit
        private string mAcc4MaterialUnit = string.Empty;
        ///<summary>
        /// 耗材单位(冗余->耗材基本资料中心)
        ///</summary>
        [ModelPropertyCommon(ChinaName = "耗材单位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialUnit
        {
            get { return mAcc4MaterialUnit; }
            set { mAcc4MaterialUnit = value; }
        }
        #endregion

        #region 字段->耗材价格:Acc4MaterialPrice
        /// <summary>
        /// The initializer gives the price six decimal places while the attribute default shows
        /// four; both are zero.
        /// </summary>
        private decimal mAcc4MaterialPrice = 0.000000m;
        ///<summary>
        /// 耗材价格(冗余自->耗材基本资料中心)
        ///</summary>
        [ModelPropertyCommon(ChinaName = "耗材价格")]
        [ModelPropertyData(DefaultValue = 0.0000)]
        public decimal Acc4MaterialPrice
        {
            get { return mAcc4MaterialPrice; }
            set { mAcc4MaterialPrice = value; }
        }
        #endregion

        #region 字段->耗材品牌:Acc4MaterialBrand
        private string mAcc4MaterialBrand = string.Empty;
        ///<summary>
        /// 耗材品牌
        ///</summary>
        [ModelPropertyCommon(ChinaName = "耗材品牌")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4MaterialBrand
        {
            get { return mAcc4MaterialBrand; }
            set { mAcc4MaterialBrand = value; }
        }
        #endregion

        #region 字段->耗材包装单位:Acc4MaterialPackageUnit
        private string mAcc4MaterialPackageUnit = string.Empty;
        ///<summary>
        /// 耗材包装单位(冗余自->基本资料中心)
        ///</summary>
        [ModelPropertyCommon(ChinaName = "耗材包装单位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4MaterialPackageUnit
        {
            get { return mAcc4MaterialPackageUnit; }
            set { mAcc4MaterialPackageUnit = value; }
        }
        #endregion

        #region 字段->耗材用料包装比:Acc4MaterialPackageToUseRate
        /// <summary>
        /// The rate defaults to 1 rather than 0, so a fresh line never holds a zero rate until the
        /// loader or a caller sets one.
        /// </summary>
        private decimal mAcc4MaterialPackageToUseRate = 1.00m;
        ///<summary>
        /// 耗材用料包装比
        ///</summary>
        [ModelPropertyCommon(ChinaName = "耗材用料包装比")]
        [ModelPropertyData(DefaultValue = 1.0)]
        public decimal Acc4MaterialPackageToUseRate
        {
            get { return mAcc4MaterialPackageToUseRate; }
            set { mAcc4MaterialPackageToUseRate = value; }
        }
        #endregion

        #endregion

        #region 反序列化
        /// <summary>
        /// 根据指定数据行反序列化一个实体
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static PackagingBillDetail AE_GetModelInstance(DataRow row)
        {
            // The method reads columns by name. String columns go through ToString, so a database
            // NULL becomes an empty string. Numeric and date columns use direct casts, which throw
            // InvalidCastException on DBNull or on a different stored type, and the catch then
            // turns the whole row into null.
            try{
                PackagingBillDetail tmpModel = new PackagingBillDetail();
                // The instance is marked as loaded rather than new before any column is read.
                tmpModel.IsNew = false;
				
                //读取'ID'
                tmpModel.Id = new Guid(row["Id"].ToString());
				
                //读取'单据编号'
                tmpModel.ParentBillCode = row["ParentBillCode"].ToString();
				
                //读取'明细编号'
                tmpModel.InnerOrder = (Int32)row["InnerOrder"];
				
                //读取'耗材编号'
                tmpModel.MaterialCode = row["MaterialCode"].ToString();
				
                //读取'耗材名称'
                tmpModel.Acc4MaterialName = row["Acc4MaterialName"].ToString();
				
                //读取'耗材规格'
                tmpModel.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString();
				
                //读取'耗材品牌'
                tmpModel.Acc4MaterialBrand = row["Acc4MaterialBrand"].ToString();
				
                //读取'耗材单位'
                tmpModel.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString();
				
                //读取'耗材包装单位'
                tmpModel.Acc4MaterialPackageUnit = row["Acc4MaterialPackageUnit"].ToString();
				
                //读取'耗材用料包装比'
                tmpModel.Acc4MaterialPackageToUseRate = (Decimal)row["Acc4MaterialPackageToUseRate"];
				
                //读取'耗材价格'
                tmpModel.Acc4MaterialPrice = (Decimal)row["Acc4MaterialPrice"];
				
                //读取'耗材类别'
                tmpModel.Acc4MaterialCatalogCode = row["Acc4MaterialCatalogCode"].ToString();
				
                //读取'组拆数量'
                tmpModel.Number = (Decimal)row["Number"];
				
                //读取'系统记录创建时刻'
                tmpModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				
                //读取'版本戳'
                tmpModel.Sys4Version = (Int64)row["Sys4Version"];
				
                //读取'业务发生地/门店'
                tmpModel.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
				
                //读取'编辑版本戳'
                tmpModel.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
				
                //读取'说明备注'
                tmpModel.Remark = row["Remark"].ToString();
				
                return tmpModel;
            }
            catch(Exception ex){
                // Any failure is recorded under this method's name and the caller receives null
                // instead of an exception, so callers must check the result.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, string.Format("INM_PackagingBillDetail.AE_GetModelInstance"));
                return null;
            }
        }


        /// <summary>
        /// 根据指定的数据表反序列化一个实体对象的集合
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try{
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                foreach(System.Data.DataRow row in table.Rows)
                {
                    // The row overload catches its own errors, so a bad row is left out
                    // instead of stopping the loop.
                    if (AE_GetModelInstance(row) is PackagingBillDetail item) list.Add(item);
                }
                return list;
            }
            catch(Exception ex){
                // Only errors outside the per-row reads reach this point, for example a null table
                // whose Rows property cannot be read.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, string.Format("INM_PackagingBillDetail.AE_GetModelInstance(DataTable table)"));
                return null;
            }
        }
        /// <summary>
        /// 根据指定的数据表反序列化一个实体对象的集合
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<PackagingBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try{
                IList<PackagingBillDetail> list = new System.Collections.Generic.List<PackagingBillDetail>();
                foreach(System.Data.DataRow row in table.Rows)
                {
                    // As in the ArrayList version, failed rows are left out of the
                    // typed list.
                    if (AE_GetModelInstance(row) is PackagingBillDetail item) list.Add(item);
                }
                return list;
            }
            catch(Exception ex){
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, string.Format("INM_PackagingBillDetail.AE_GetModelInstanceIList"));
                return null;
            }
        }
        #endregion

        #region ICustomBatisCommand members
        public override string AE_GetInsertSqlString()
        {
            // The column list and the @ names must match AE_GetInsertSqlParameters one for one.
            // Adding a column means editing this string, that array and the row loader together.
            return "INSERT INTO [INM_PackagingBillDetail] ([Id],[ParentBillCode],[InnerOrder],[MaterialCode],[Acc4MaterialName],[Acc4MaterialSpecification],[Acc4MaterialBrand],[Acc4MaterialUnit],[Acc4MaterialPackageUnit],[Acc4MaterialPackageToUseRate],[Acc4MaterialPrice],[Acc4MaterialCatalogCode],[Number],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[Remark]) VALUES (@Id,@ParentBillCode,@InnerOrder,@MaterialCode,@Acc4MaterialName,@Acc4MaterialSpecification,@Acc4MaterialBrand,@Acc4MaterialUnit,@Acc4MaterialPackageUnit,@Acc4MaterialPackageToUseRate,@Acc4MaterialPrice,@Acc4MaterialCatalogCode,@Number,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion,@Remark)";
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Most values come straight from the backing fields, but Sys4CreateTime, Sys4Version
            // and ShopCode are read through their properties. The names are written without the @
            // prefix, which SqlClient accepts.
            return new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("Id", mId)
		,new System.Data.SqlClient.SqlParameter("ParentBillCode", mParentBillCode)
		,new System.Data.SqlClient.SqlParameter("InnerOrder", mInnerOrder)
		,new System.Data.SqlClient.SqlParameter("MaterialCode", mMaterialCode)
		,new System.Data.SqlClient.SqlParameter("Acc4MaterialName", mAcc4MaterialName)
		,new System.Data.SqlClient.SqlParameter("Acc4MaterialSpecification", mAcc4MaterialSpecification)
		,new System.Data.SqlClient.SqlParameter("Acc4MaterialBrand", mAcc4MaterialBrand)
		,new System.Data.SqlClient.SqlParameter("Acc4MaterialUnit", mAcc4MaterialUnit)
		,new System.Data.SqlClient.SqlParameter("Acc4MaterialPackageUnit", mAcc4MaterialPackageUnit)
		,new System.Data.SqlClient.SqlParameter("Acc4MaterialPackageToUseRate", mAcc4MaterialPackageToUseRate)
		,new System.Data.SqlClient.SqlParameter("Acc4MaterialPrice", mAcc4MaterialPrice)
		,new System.Data.SqlClient.SqlParameter("Acc4MaterialCatalogCode", mAcc4MaterialCatalogCode)
		,new System.Data.SqlClient.SqlParameter("Number", mNumber)
		,new System.Data.SqlClient.SqlParameter("Sys4CreateTime", Sys4CreateTime)
		,new System.Data.SqlClient.SqlParameter("Sys4Version", Sys4Version)
		,new System.Data.SqlClient.SqlParameter("ShopCode", ShopCode)
		,new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion)
		,new System.Data.SqlClient.SqlParameter("Remark", mRemark)
            };
        }

		public override string AE_GetDeleteSqlString()
		{
            // The WHERE clause is taken from AE_GetPrimaryKeySqlString, so this statement expects
            // the @PK_Id parameter from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [INM_PackagingBillDetail] Where {0}", AE_GetPrimaryKeySqlString());
		}

		public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters() 
		{
            // The key parameter is named PK_Id rather than Id, so it never shares a name with the
            // Id parameter of the insert set.
            return new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("PK_Id", mId)
            };
		}

        public override string AE_GetPrimaryKeySqlString() 
		{
            // The line is identified by its Id alone, not by ParentBillCode and InnerOrder.
            return "[Id]=@PK_Id";
		}
        #endregion
    }
}
