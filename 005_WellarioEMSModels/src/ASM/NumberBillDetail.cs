/*
 * Maps one meter-reading slip line to and from the ASM_NumberBillDetail table. Loading runs from a
 * DataRow, or each row of a DataTable, through AE_GetModelInstance, which copies every column into
 * the inherited and local fields and marks the record as not new. Saving pairs
 * AE_GetInsertSqlString with AE_GetInsertSqlParameters, matched by parameter name. Deleting pairs
 * AE_GetDeleteSqlString, which embeds the key condition from AE_GetPrimaryKeySqlString, with
 * AE_GetPrimaryKeySqlParameters. Load failures are logged and turned into null results rather than
 * thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using Dalsalia.GTCore;
using Dalsalia.GTException;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.ASM
{
	/// <summary>
	/// ASM_NumberBillDetail 数据格式化参考
	/// 
	/// 设备抄表单 数字-数据表的ORM对象（此类代码由&lt;内置代码生成工具&gt;自动生成。版本号：2012.944.923.927_6.2.9200.0_033976 2012-07-09 16:00:03）。
	/// 修改此代码，请使用部分类定义。
	/// *</summary>
	[Serializable]
	[ModelData(DatabaseAppName= "Wellario.EMS.Models",TableName="ASM_NumberBillDetail",TableDescription="设备抄表明细")]
	public class NumberBillDetail: BillDetail
	{
       #region	计数规格编号 属性定义...
       /// <summary>
       /// The delete-check attribute on this property holds a condition that finds the parent row
       /// in ASM_NumberBill and tests whether its IsChecked is '0', with the reason text shown when
       /// deletion of the referenced ASM_AssertNumberSpec item is refused.
       /// </summary>
       private string mNumberSpecCode= string.Empty ;
	   
       /// <summary>计数规格编号
       /// 属性说明：获取/设置 计数规格编号 的值。
       /// 数据表ColumnName：NumberSpecCode，类型varchar(50)，默认值''，可空值否
       /// </summary> 
       /// 
	   [ModelPropertyCommon(ChinaName = "计数规格编号")]
       [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength=100)]
	   [EMSModelPropertyRefUpdate(RefTableName = "ASM_AssertNumberSpec")]   
	   [EMSModelPropertyRefDeleteCheck(RefTableName="ASM_AssertNumberSpec",CheckConditions="(Select IsChecked From ASM_NumberBill Where ASM_NumberBill.Code = ASM_NumberBillDetail.ParentBillCode)='0'", Reason4NotAllowedDelete = "尚有未审核的“设备抄表单”引用当前设备计数项目，不可删除。")]     
	   public string NumberSpecCode {
	       get {
	           return mNumberSpecCode;
	       }
	       set {
	           mNumberSpecCode = value;
	       }
	   }
	
       #endregion
	
       #region	计数规格名称 属性定义...
       /// <summary>
       /// Kept in its own column and copied straight from the row on load, so the line keeps the
       /// name stored with it rather than looking it up by NumberSpecCode.
       /// </summary>
       private string mAcc4NumberSpecName = string.Empty;
	   
       /// <summary>计数规格名称
       /// 属性说明：获取/设置 计数规格名称 的值。
       /// 数据表ColumnName：Acc4NumberSpecName，类型nvarchar(50)，默认值''，可空值否
       /// </summary> 
       /// 
	   [ModelPropertyCommon(ChinaName = "计数规格名称")]
       [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength=100)]
	   public string Acc4NumberSpecName {
	       get {
	           return mAcc4NumberSpecName;
	       }
	       set {
	           mAcc4NumberSpecName = value;
	       }
	   }
	
       #endregion
	
       #region	抄表单价成本 属性定义...
       /// <summary>
       /// Unit cost with four decimal places, matching the decimal(18,4) column; the readings and
       /// quantities below use six.
       /// </summary>
       private decimal mNumberCost= 0.0000M;
	   
       /// <summary>抄表单价成本
       /// 属性说明：获取/设置 抄表单价成本 的值。
       /// 数据表ColumnName：NumberCost，类型decimal(18,4)，默认值0，可空值否
       /// </summary> 
       /// 
	   [ModelPropertyCommon(ChinaName = "抄表单价成本")]
       [ModelPropertyData(DefaultValue=0.0000)]
	   public decimal NumberCost {
	       get {
	           return mNumberCost;
	       }
	       set {
	           mNumberCost = value;
	       }
	   }
	
       #endregion
	
       #region	上轮抄表数字 属性定义...
       /// <summary>
       /// Counter reading carried from the previous round; together with CurRealBalance it gives
       /// NOSAVE_RealBalanceAdjust.
       /// </summary>
       private decimal mLastRealBalance= 0.000000M;
	   
       /// <summary>上轮抄表数字
       /// 属性说明：获取/设置 上轮抄表数字 的值。
       /// 数据表ColumnName：LastRealBalance，类型decimal(18,6)，默认值0，可空值否
       /// </summary> 
       /// 
	   [ModelPropertyCommon(ChinaName = "上轮抄表数字")]
       [ModelPropertyData(DefaultValue=0.000000)]
	   public decimal LastRealBalance {
	       get {
	           return mLastRealBalance;
	       }
	       set {
	           mLastRealBalance = value;
	       }
	   }
	
       #endregion
	
       #region	此次抄表数字 属性定义...
       /// <summary>
       /// Counter reading taken in this round.
       /// </summary>
       private decimal mCurRealBalance= 0.000000M;
	   
       /// <summary>此次抄表数字
       /// 属性说明：获取/设置 此次抄表数字 的值。
       /// 数据表ColumnName：CurRealBalance，类型decimal(18,6)，默认值0，可空值否
       /// </summary> 
       /// 
	   [ModelPropertyCommon(ChinaName = "此次抄表数字")]
       [ModelPropertyData(DefaultValue=0.000000)]
	   public decimal CurRealBalance {
	       get {
	           return mCurRealBalance;
	       }
	       set {
	           mCurRealBalance = value;
	       }
	   }

       /// <summary>
       /// Computed on every read and never stored: it has no column in the insert statement or the
       /// row loader. For example, LastRealBalance 1200.5 and CurRealBalance 1350.25 give 149.75. A
       /// current reading below the last one gives a negative result, since nothing here clamps it.
       /// </summary>
       public decimal NOSAVE_RealBalanceAdjust {
           get {
               return CurRealBalance - LastRealBalance ;
           }
       }

	
       #endregion
	
       #region	本轮生产数量 属性定义...
       /// <summary>
       /// The four quantities from here to BusinessFreeNumber are stored as entered; nothing in
       /// this class checks them against the reading difference.
       /// </summary>
       private decimal mProductNumber= 0.000000M;
	   
       /// <summary>本轮生产数量
       /// 属性说明：获取/设置 本轮生产数量 的值。
       /// 数据表ColumnName：ProductNumber，类型decimal(18,6)，默认值0，可空值否
       /// </summary> 
       /// 
	   [ModelPropertyCommon(ChinaName = "本轮生产数量")]
       [ModelPropertyData(DefaultValue=0.000000)]
	   [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
	   public decimal ProductNumber {
	       get {
	           return mProductNumber;
	       }
	       set {
	           mProductNumber = value;
	       }
	   }
	
       #endregion
	
       #region	本轮生产浪费 属性定义...
       private decimal mProductWasteNumber= 0.000000M;
	   
       /// <summary>本轮生产浪费
       /// 属性说明：获取/设置 本轮生产浪费 的值。
       /// 数据表ColumnName：ProductWasteNumber，类型decimal(18,6)，默认值0，可空值否
       /// </summary> 
       /// 
	   [ModelPropertyCommon(ChinaName = "本轮生产浪费")]
	   [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)] 
       [ModelPropertyData(DefaultValue=0.000000)]
	   public decimal ProductWasteNumber {
	       get {
	           return mProductWasteNumber;
	       }
	       set {
	           mProductWasteNumber = value;
	       }
	   }
	
       #endregion
	
       #region	本轮抄表浪费 属性定义...
       private decimal mPunishWasteNumber= 0.000000M;
	   
       /// <summary>本轮抄表浪费
       /// 属性说明：获取/设置 本轮抄表浪费 的值。
       /// 数据表ColumnName：PunishWasteNumber，类型decimal(18,6)，默认值0，可空值否
       /// </summary> 
       /// 
	   [ModelPropertyCommon(ChinaName = "本轮抄表浪费")]
	   [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]      
       [ModelPropertyData(DefaultValue=0.000000)]
	   public decimal PunishWasteNumber {
	       get {
	           return mPunishWasteNumber;
	       }
	       set {
	           mPunishWasteNumber = value;
	       }
	   }
	
       #endregion
	
       #region	本轮减免数量 属性定义...
       /// <summary>
       /// Read last in AE_GetModelInstance and bound last in the insert parameters, matching its
       /// position at the end of the column list.
       /// </summary>
       private decimal mBusinessFreeNumber= 0.000000M;
	   
       /// <summary>本轮减免数量
       /// 属性说明：获取/设置 本轮减免数量 的值。
       /// 数据表ColumnName：BusinessFreeNumber，类型decimal(18,6)，默认值0，可空值否
       /// </summary> 
       /// 
	   [ModelPropertyCommon(ChinaName = "本轮减免数量")]
	   [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]      
       [ModelPropertyData(DefaultValue=0.000000)]
	   public decimal BusinessFreeNumber {
	       get {
	           return mBusinessFreeNumber;
	       }
	       set {
	           mBusinessFreeNumber = value;
	       }
	   }
	
       #endregion
	
       #region	说明备注 属性定义...
       /// <summary>
       /// Defaults to an empty string, and a database value that is not a string is turned into
       /// text by ToString when loaded.
       /// </summary>
       private string mRemark= string.Empty;
	   
       /// <summary>说明备注
       /// 属性说明：获取/设置 说明备注 的值。
       /// 数据表ColumnName：Remark，类型nvarchar(250)，默认值''，可空值否
       /// </summary> 
       /// 
	   [ModelPropertyCommon(ChinaName = "说明备注")]
       [ModelPropertyData(DefaultValue="",DataLength=500)]
	   public string Remark {
	       get {
	           return mRemark;
	       }
	       set {
	           mRemark = value;
	       }
	   }
	
       #endregion
	
	
       /// <summary>
       /// Leaves every local field at its initializer: empty strings and zero decimals.
       /// </summary>
       public NumberBillDetail()
	   {
	   }
	

       /// <summary>
       /// 构造一个对象
       /// </summary>
       /// <param name="row">数据记录集</param>
       /// <returns>NumberBillDetail</returns>
       static public NumberBillDetail AE_GetModelInstance(DataRow row)
       {
           // Direct casts throw if a column is DBNull or has another type, and the Guid
           // constructor throws if Id is not GUID text. Any such failure lands in the catch below.
           try
           {
               NumberBillDetail result = new  NumberBillDetail();
				// Records built from database rows are flagged as existing rather than new.
				result.IsNew = false;
				result.Id = new System.Guid(row["Id"].ToString());
				// ShopCode alone goes through DataConvertHelper.StoneConvert with an int zero
				// passed as its second argument, instead of a direct cast.
				result.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"],0);
				result.ParentBillCode = row["ParentBillCode"].ToString();
				result.InnerOrder = ((int)(row["InnerOrder"]));
				result.NumberSpecCode = row["NumberSpecCode"].ToString();
				result.NumberCost = ((decimal)(row["NumberCost"]));
				result.Acc4NumberSpecName = row["Acc4NumberSpecName"].ToString();
				result.LastRealBalance = ((decimal)(row["LastRealBalance"]));
				result.CurRealBalance = ((decimal)(row["CurRealBalance"]));
				result.ProductNumber = ((decimal)(row["ProductNumber"]));
				result.ProductWasteNumber = ((decimal)(row["ProductWasteNumber"]));
				result.PunishWasteNumber = ((decimal)(row["PunishWasteNumber"]));
				result.Remark = row["Remark"].ToString();
				result.Sys4CreateTime = ((System.DateTime)(row["Sys4CreateTime"]));
				result.Sys4Version = ((long)(row["Sys4Version"]));
				result.Sys4EditVersion = ((int)(row["Sys4EditVersion"]));
				result.BusinessFreeNumber = ((decimal)(row["BusinessFreeNumber"]));
				return result;			
            }
            catch (Exception ex){
              // The exception is logged under this method's name and swallowed, so callers get
              // null and must check for it.
              ExceptionHelper.RecordException(ex, "ASM_NumberBillDetail.AE_GetModelInstance");
              return null;
            }
       }

       /// <summary>
       /// 构造数组列表对象，存储过程极简型的数据表到简单对象的方式，但不适合多表关联
       /// </summary>
       /// <param name="table">数据表</param>
       /// <returns>ArrayList对象</returns>
       static public ArrayList AE_GetModelInstance(DataTable table)
       {
            try
            {
                // A row that fails to convert is left out, because the single-row overload
                // catches its own errors. The outer catch is reached when table itself is null,
                // and then the whole result is null.
                ArrayList result = new ArrayList();
                foreach (DataRow row in table.Rows)
	            {
	                if (NumberBillDetail.AE_GetModelInstance(row) is NumberBillDetail item) result.Add(item);
	            }
				return result;			
            }
            catch (Exception ex){
              ExceptionHelper.RecordException(ex, "ASM_NumberBillDetail.AE_GetModelInstance(DataTable table)");
              return null;
            }
       }
       
       static public IList<NumberBillDetail> AE_GetModelInstanceIList(DataTable table)
       {
            try
            {
                // Same loop as the ArrayList overload, but typed. The same rules hold: bad
                // rows left out, and a null list for a null table.
                IList<NumberBillDetail> result = new List<NumberBillDetail>();
                foreach (DataRow row in table.Rows)
	            {
	                if (NumberBillDetail.AE_GetModelInstance(row) is NumberBillDetail item) result.Add(item);
	            }
				return result;			
            }
            catch (Exception ex){
              ExceptionHelper.RecordException(ex, "ASM_NumberBillDetail.AE_GetModelInstanceIList");
              return null;
            }
       }
       /// <summary>
       /// 获取插入指令
       /// </summary>
       public override string AE_GetInsertSqlString() {
           // The column list and the value placeholders follow the same order, and every
           // placeholder must have a same-named entry in AE_GetInsertSqlParameters, or the command
           // fails when it runs.
           return "INSERT INTO [ASM_NumberBillDetail] ([Id],[ShopCode],[ParentBillCode],[InnerOrder],[NumberSpecCode],[NumberCost],[Acc4NumberSpecName],[LastRealBalance],[CurRealBalance],[ProductNumber],[ProductWasteNumber],[PunishWasteNumber],[Remark],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion],[BusinessFreeNumber]) VALUES (@Id,@ShopCode,@ParentBillCode,@InnerOrder,@NumberSpecCode,@NumberCost,@Acc4NumberSpecName,@LastRealBalance,@CurRealBalance,@ProductNumber,@ProductWasteNumber,@PunishWasteNumber,@Remark,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion,@BusinessFreeNumber)";
       }
       /// <summary>
       /// 获取插入指令的参数集
       /// </summary>
       public override SqlParameter[] AE_GetInsertSqlParameters()
       {
           // Values are read from the backing fields, with inherited ones reached through fields
           // or properties, at the moment of the call. Set all values before calling, since later
           // changes are not reflected in an array already built.
           return new SqlParameter[]{
				new SqlParameter("Id",this.mId),
				new SqlParameter("ShopCode",this.ShopCode),
				new SqlParameter("ParentBillCode",this.mParentBillCode),
				new SqlParameter("InnerOrder",this.mInnerOrder),
				new SqlParameter("NumberSpecCode",this.mNumberSpecCode),
				new SqlParameter("NumberCost",this.mNumberCost),
				new SqlParameter("Acc4NumberSpecName",this.mAcc4NumberSpecName),
				new SqlParameter("LastRealBalance",this.mLastRealBalance),
				new SqlParameter("CurRealBalance",this.mCurRealBalance),
				new SqlParameter("ProductNumber",this.mProductNumber),
				new SqlParameter("ProductWasteNumber",this.mProductWasteNumber),
				new SqlParameter("PunishWasteNumber",this.mPunishWasteNumber),
				new SqlParameter("Remark",this.mRemark),
				new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
				new SqlParameter("Sys4Version",this.Sys4Version),
				new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
				new SqlParameter("BusinessFreeNumber",this.mBusinessFreeNumber)};
       }

       /// <summary>
       /// 删除【设备抄表明细】数据记录(带实体主键指令)
       /// </summary>
       public override string AE_GetDeleteSqlString() {
         // The returned text contains @PK_Id, so it must be run with the array from
         // AE_GetPrimaryKeySqlParameters. It removes exactly the row whose Id equals this record's
         // mId.
         return string.Format("Delete From [ASM_NumberBillDetail] Where {0}" , this.AE_GetPrimaryKeySqlString());
       }
       /// <summary>
       /// 主键参数集
       /// </summary>
       /// <returns>主键参数值</returns>
       public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
       {
           // Named PK_Id rather than Id, so the key parameter stays apart from the @Id placeholder
           // in the insert statement.
           return new SqlParameter[] { 
				new SqlParameter("PK_Id",this.mId),
				};
       }
       /// <summary>
       /// 主键自定义SQL
       /// </summary>
       /// <returns>主键SQL字符串</returns>
       public override string AE_GetPrimaryKeySqlString( ) {
           // Key condition shared by the delete statement. It depends only on Id, so all other
           // field values are ignored when matching.
           return  "[Id]=@PK_Id";
       }
    }
}
