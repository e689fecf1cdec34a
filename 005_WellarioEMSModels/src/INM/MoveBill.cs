/*
 * Models a storehouse transfer bill, table INM_MoveBill, which adds a source and a target
 * storehouse code to the shared bill fields it inherits. It maps the bill between
 * DataRow/DataTable and objects, and builds the insert and delete SQL with their parameters. It
 * also adds MoveBillDetail lines through OnNewDetail. It builds the bill's display text, its EPA
 * folder path and its focus title from Code, BusiDate, Remark and Sys4CreateTime. Unlike
 * MaterialStock, the delete key is Code, not Id, so Code must be set before a delete is built.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Wellario.EMS.Models;

namespace Wellario.EMS.Models.INM
{	
	/// <summary>
	///移库单
	/// </summary>
	[Serializable]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models"
    , TableName = "INM_MoveBill", TableDescription = "移库单")]
	public class MoveBill : Bill
	{		
		/// <summary>
		/// 移出仓库
		/// </summary>
		[ModelPropertyData(DefaultValue="", IsAllowNull = false,DataLength = 100)]
		[ModelPropertyCommon(ChinaName="移出仓库")]
		[EMSModelPropertyRefUpdate(RefTableName="INM_MaterialStoreHouseSpec")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="INM_MaterialStoreHouseSpec", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的移库单引用了当前仓库，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelPropertyEditControl(Client_IsFocusWhenInsert=true, Client_IsFocusWhenUpdate=true)]
		[EMSModelEditControl4YTCmbMaterialStoreHouses(IsContainEmpty=false,StoreHouseShopCodeString="EMSModelSelfShopCode")]
        public string FromStorehouseEnumItemCode
		{
		    get
		    {
		        return (this.mFromStorehouseEnumItemCode);
		    }
		    set
		    {
		        this.mFromStorehouseEnumItemCode = value;
		    }
		}
		
		/// <summary>
		/// 移入仓库
		/// </summary>
		[ModelPropertyData(DefaultValue="", IsAllowNull = false,DataLength = 100)]
		[ModelPropertyCommon(ChinaName="移入仓库")]
		[EMSModelPropertyRefUpdate(RefTableName="INM_MaterialStoreHouseSpec")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="INM_MaterialStoreHouseSpec", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的移库单引用了当前仓库，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelEditControl4YTCmbMaterialStoreHouses(IsContainEmpty=false,StoreHouseShopCodeString="EMSModelSelfShopCode")]
        public string ToStorehouseEnumItemCode
		{
		    get
		    {
		        return (this.mToStorehouseEnumItemCode);
		    }
		    set
		    {
		        this.mToStorehouseEnumItemCode = value;
		    }
		}
		
		/// <summary>
		/// Both storehouse codes start empty, and the attributes mark them as non-null columns of
		/// up to 100 characters.
		/// </summary>
		private string mFromStorehouseEnumItemCode=string.Empty;
		private string mToStorehouseEnumItemCode=string.Empty;
		/// <summary>
		/// Sets both codes to empty again, the same value the field initializers already gave them.
		/// </summary>
		public MoveBill()
		{
			this.mFromStorehouseEnumItemCode = string.Empty;
			this.mToStorehouseEnumItemCode = string.Empty;
		}
		
		/// <summary>
		/// Lets the base class decide first. If base.OnNewDetail returns false, no line is added
		/// and false is passed on. Otherwise a new MoveBillDetail is put into edit mode with
		/// DataEditBegin before it is added to Details, so the line is already editing when it
		/// joins the collection.
		/// </summary>
		public override bool OnNewDetail()
		{
		    if (base.OnNewDetail() == false) return false;
		    else
		    {
		        MoveBillDetail tDetail = new MoveBillDetail();
                tDetail.DataEditBegin();
		        this.Details.Add(tDetail);
		        return true;
		    }
		}
		
		/// <summary>
		/// 输出表示对象的字符串
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
		    // Joins Code, BusiDate and Remark with slashes. The date uses the default DateTime
		    // formatting of the current culture. For example, Code "M1" with an empty Remark gives
		    // "M1/<date>/", ending with the slash.
		    return string.Format("{0}/{1}/{2}",this.Code,this.BusiDate,this.Remark);
		}
		
		/// <summary>
		/// 配置EPA文件夹根路径名称
		/// </summary>
		/// <returns></returns>
		public override string OnBuildEPAFileRootPath()
		{
			// Builds the path from the fixed folder "业务单据", the literal "移库单", the year and month
			// of Sys4CreateTime, and Code. For example, Code "M1" becomes "/业务单据/移库单/YYYY-MM/M1",
			// so bills group by the month they were created. Because the month comes from
			// Sys4CreateTime, not BusiDate, changing the business date does not move the folder.
			return string.Format("/业务单据/{0}/{1}/{2}","移库单",base.Sys4CreateTime.ToString("yyyy-MM"),this.Code);
		}
		
		/// <summary>
		/// 配置作为业务焦点的业务项目融合标题，该业务焦点可以被业务焦点提醒框使用，以辅助用户定位当前业务表单。
		/// </summary>
		/// <returns></returns>
		public override string OnBuildUserFocusItemTilte()
		{
			// Gives the bill type in brackets followed by Code, for example "[移库单]M1".
			return string.Format("[{0}]{1}","移库单",this.Code);
		}
		
        /// <summary>
        /// Fills every column, inherited and own, from one row and marks the object IsNew = false.
        /// Columns read with ToString turn a NULL into an empty string, while the bool, DateTime,
        /// long and int casts throw on NULL. Any exception is recorded with the tag
        /// "INM_MoveBill.AE_GetModelInstance" and null is returned.
        /// </summary>
        public static MoveBill AE_GetModelInstance(DataRow row)
        {
            try
            {
				MoveBill tModelInstance = new MoveBill();
				tModelInstance.IsNew = false;
				tModelInstance.Id = new System.Guid(row["Id"].ToString());
				tModelInstance.Code = row["Code"].ToString();
				tModelInstance.BusiDate = (DateTime)row["BusiDate"];
				tModelInstance.ChargeUserCode = row["ChargeUserCode"].ToString();
				tModelInstance.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
				// A NULL CheckUserCode becomes an empty string, not null. Writing that object back
				// therefore stores "" rather than NULL.
				if (row["CheckUserCode"] == DBNull.Value) { tModelInstance.CheckUserCode = string.Empty; }
				else { tModelInstance.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null); ; }
				tModelInstance.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
				tModelInstance.Remark = row["Remark"].ToString();
				tModelInstance.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<short>(row["PrintCounter"], (short)0);
				tModelInstance.CanUpdate = (bool)row["CanUpdate"];
				tModelInstance.CanDelete = (bool)row["CanDelete"];
				tModelInstance.IsChecked = (bool)row["IsChecked"];
				tModelInstance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				// Sys4CheckTime is read as text, so a NULL check time ends up as an empty string.
				tModelInstance.Sys4CheckTime = row["Sys4CheckTime"].ToString();
				tModelInstance.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
				tModelInstance.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
				tModelInstance.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
				tModelInstance.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
				tModelInstance.Sys4Version = (long)row["Sys4Version"];
				tModelInstance.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
				// ShopCode and PrintCounter use StoneConvert with a 0 fallback instead of a direct
				// cast.
				tModelInstance.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
				tModelInstance.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
				tModelInstance.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
				tModelInstance.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
				tModelInstance.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
				tModelInstance.FromStorehouseEnumItemCode = row["FromStorehouseEnumItemCode"].ToString();
				tModelInstance.ToStorehouseEnumItemCode = row["ToStorehouseEnumItemCode"].ToString();
				tModelInstance.EPAFileRootPath = row["EPAFileRootPath"].ToString();
				tModelInstance.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
				tModelInstance.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return tModelInstance;
            }
            catch(Exception ex)
            { 
                ExceptionHelper.RecordException(ex, "INM_MoveBill.AE_GetModelInstance");
                return null;
            }
        }
        
        /// <summary>
        /// Maps each row and keeps only the rows that converted, so a failing row shrinks the
        /// result instead of stopping it. A null table, or any other exception, is recorded and
        /// gives null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList tArray = new ArrayList();
                foreach(DataRow tDataRow in table.Rows)
                {
                    if (AE_GetModelInstance(tDataRow) is MoveBill item) tArray.Add(item);
                }
                return tArray;
            }
            catch(Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_MoveBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        
        /// <summary>
        /// Works the same way as the ArrayList overload but returns a typed list.
        /// </summary>
        public static IList<MoveBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<MoveBill> tArray = new List<MoveBill>();
                foreach(DataRow tDataRow in table.Rows)
                {
                    if (AE_GetModelInstance(tDataRow) is MoveBill item) tArray.Add(item);
                }
                return tArray;
            }
            catch(Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_MoveBill.AE_GetModelInstanceIList");
                return null;
            }
        }

		public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [INM_MoveBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[FromStorehouseEnumItemCode],[ToStorehouseEnumItemCode],[EPAFileRootPath],[Sys4CorporateStatus],[Sys4EditVersion]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@FromStorehouseEnumItemCode,@ToStorehouseEnumItemCode,@EPAFileRootPath,@Sys4CorporateStatus,@Sys4EditVersion)";
        }

		public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // A null CheckUserCode is sent as DBNull.Value, because a SqlParameter whose Value is
            // null is treated as not supplied and the INSERT would fail for a missing parameter.
            return new SqlParameter[]
            {
				new SqlParameter("Id",mId), 
				new SqlParameter("Code",mCode), 
				new SqlParameter("BusiDate",mBusiDate), 
				new SqlParameter("ChargeUserCode",mChargeUserCode), 
				new SqlParameter("Acc4ChargeUserName",mAcc4ChargeUserName), 
				mCheckUserCode==null?new SqlParameter("CheckUserCode",DBNull.Value):new SqlParameter("CheckUserCode",mCheckUserCode), 
				new SqlParameter("Acc4CheckUserName",mAcc4CheckUserName), 
				new SqlParameter("Remark",mRemark), 
				new SqlParameter("PrintCounter",mPrintCounter), 
				new SqlParameter("CanUpdate",mCanUpdate), 
				new SqlParameter("CanDelete",mCanDelete), 
				new SqlParameter("IsChecked",mIsChecked), 
				new SqlParameter("Sys4CreateTime",Sys4CreateTime), 
				new SqlParameter("Sys4CheckTime",mSys4CheckTime), 
				new SqlParameter("Sys4CreateUserCode",mSys4CreateUserCode), 
				new SqlParameter("Acc4Sys4CreateUserName",mAcc4Sys4CreateUserName), 
				new SqlParameter("Sys4LastUpdateUserCode",mSys4LastUpdateUserCode), 
				new SqlParameter("Acc4Sys4LastUpdateUserName",mAcc4Sys4LastUpdateUserName), 
				new SqlParameter("Sys4Version",Sys4Version), 
				new SqlParameter("IsMatchedByPaperBill",mIsMatchedByPaperBill), 
				new SqlParameter("ShopCode",mShopCode), 
				new SqlParameter("Sys4ProduceBancCiCode",mSys4ProduceBancCiCode), 
				new SqlParameter("Sys4ProduceBancCiName",mSys4ProduceBancCiName), 
				new SqlParameter("Sys4ProduceGroupId",mSys4ProduceGroupId), 
				new SqlParameter("Sys4ProduceGroupName",mSys4ProduceGroupName), 
				new SqlParameter("FromStorehouseEnumItemCode",mFromStorehouseEnumItemCode), 
				new SqlParameter("ToStorehouseEnumItemCode",mToStorehouseEnumItemCode), 
				new SqlParameter("EPAFileRootPath",mEPAFileRootPath), 
				new SqlParameter("Sys4CorporateStatus",mSys4CorporateStatus), 
				new SqlParameter("Sys4EditVersion",mSys4EditVersion)			};
        }

		/// <summary>
		/// Deletes by Code instead of Id. Every row sharing that Code is removed.
		/// </summary>
		public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [INM_MoveBill] Where {0}",this.AE_GetPrimaryKeySqlString());
        }
		
		/// <summary>
		/// Only Code is bound, as PK_Code. Id plays no part in deleting a bill.
		/// </summary>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[]
            {				
				new SqlParameter("PK_Code",mCode)
				
			};
        }
		
		/// <summary>
		/// Used by AE_GetDeleteSqlString and must name the same parameter as
		/// AE_GetPrimaryKeySqlParameters.
		/// </summary>
		public override string AE_GetPrimaryKeySqlString()
        {
            return "[Code]=@PK_Code";
        }
	}
}
