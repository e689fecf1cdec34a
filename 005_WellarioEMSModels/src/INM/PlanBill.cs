/*
 * Represents the header of a purchase requisition stored in INM_PlanBill. A new bill is dated for
 * purchase the day after its business date. OnCompute recomputes the amount from the detail lines,
 * and OnNewDetail appends an empty line to Details. Loading and SQL generation follow the same
 * row-to-model and string-plus-parameters pattern as the detail models. The primary key here is
 * Code rather than Id.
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
    /// The ModelData attribute binds the class to INM_PlanBill, which the insert and delete strings
    /// below also name.
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_PlanBill", TableDescription="请购单")]
    public class PlanBill : Wellario.EMS.Models.Bill
    {
		public PlanBill()
        {
            // PurchaseDate is set from whatever BusiDate holds once the base constructor has run.
            // AddDays rolls a month-end business date into the next month, and the loader later
            // overwrites this value with the PurchaseDate column.
            PurchaseDate = BusiDate.AddDays(1);
        }
        #region 表的字段映射
        
        #region 字段->采购日期:PurchaseDate
        /// <summary>
        /// This field has no initializer, so the constructor is the only thing that gives a new
        /// bill a purchase date.
        /// </summary>
        private DateTime mPurchaseDate;
        ///<summary>
        /// 采购日期
        ///</summary>
        [ModelPropertyCommon(ChinaName = "采购日期")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Date]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, Client_IsFocusWhenUpdate = true)]
        public DateTime PurchaseDate
        {
            get { return mPurchaseDate; }
            set { mPurchaseDate = value; }
        }
        #endregion

        #region 字段->请购金额:Amount
        /// <summary>
        /// The amount is derived and OnCompute overwrites it, so values set directly are replaced
        /// on the next compute.
        /// </summary>
        private decimal mAmount = 0.00m;
        ///<summary>
        /// 请购金额(冗余自->明细物料价格*数量)
        ///</summary>
        [ModelPropertyCommon(ChinaName = "请购金额")]
        [ModelPropertyData(DefaultValue = 0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }
        #endregion

        #endregion

        #region 方法重写
        public override void OnCompute()
        {
            // The running total starts at zero, so a bill with no lines, or only lines without a
            // material code, gets an amount of 0.00.
            decimal amount = 0.00m;
            // Each element of Details is cast to PlanBillDetail, and any other element type throws
            // InvalidCastException.
            foreach (PlanBillDetail item in this.Details)
            {
                // A line without a material code adds nothing to the total, which matches the
                // detail check that blocks such lines from committing.
                if (string.IsNullOrEmpty(item.MaterialCode)) { continue; }
                // Each line is rounded to cents before it is added, away from zero on a tie. For
                // example, subtotals of 1.005 and 2.125 become 1.01 and 2.13, which gives 3.14,
                // while rounding their raw sum of 3.130 would give 3.13.
                amount += Math.Round(item.SubTotal, 2, MidpointRounding.AwayFromZero);
            }
            //金额
            this.Amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// 执行添加明细的逻辑
        /// </summary>
        /// <returns></returns>
        public override bool OnNewDetail()
        {
            // If the base logic refuses, no line is created and false is passed back.
            if (!base.OnNewDetail()) return false;
            PlanBillDetail detail = new PlanBillDetail();
            // The new line enters edit mode before it is added to Details.
            detail.DataEditBegin();

            this.Details.Add(detail);
            return true;
        }

        /// <summary>
        /// 返回该业务单据的显示描述文本
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The business date is formatted with the default DateTime format of the current
            // culture.
            return string.Format("{0}/{1}/{2}", this.Code, this.BusiDate, this.Remark);
        }

        /// <summary>
        /// 获取EPA附件的虚拟化根路径。
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Attachments are grouped under the bill type, then the year and month of
            // Sys4CreateTime in yyyy-MM form, then the bill code. Bills created in the same month
            // therefore share one folder.
            return string.Format("/业务单据/{0}/{1}/{2}", "请购单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }
        /// <summary>
        /// 构建关注项的标题
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // The title puts the bill type in square brackets, followed by the code.
            return string.Format("[{0}]{1}", "请购单", this.Code);
        }
        #endregion
        #region 反序列化
        /// <summary>
        /// 根据指定数据行反序列化一个实体
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static PlanBill AE_GetModelInstance(DataRow row)
        {
            // The reading rules match the detail loader: ToString for text, direct casts for typed
            // columns, and null on any failure. Sys4CheckTime is read as text through ToString.
            try{
                PlanBill tmpModel = new PlanBill();
                tmpModel.IsNew = false;
				
                //读取'ID'
                tmpModel.Id = new Guid(row["Id"].ToString());
				
                //读取'单据编号'
                tmpModel.Code = row["Code"].ToString();
				
                //读取'单据日期'
                tmpModel.BusiDate = (DateTime)row["BusiDate"];
				
                //读取'经办人编码'
                tmpModel.ChargeUserCode = row["ChargeUserCode"].ToString();
				
                //读取'经办人姓名'
                tmpModel.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
				
                //读取'审核人编码'
                if(row["CheckUserCode"] == System.DBNull.Value){
                    // A NULL approver code is stored on the model as an empty string, not as null.
                    tmpModel.CheckUserCode = string.Empty;
                }
                else{
                    // Non-null approver codes go through the conversion helper with null passed as
                    // the fallback.
                    tmpModel.CheckUserCode = DataConvertHelper.StoneConvert<String>(row["CheckUserCode"], null);
                }
				
                //读取'审核人姓名'
                tmpModel.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
				
                //读取'说明备注'
                tmpModel.Remark = row["Remark"].ToString();
				
                //读取'打印次数'
                tmpModel.PrintCounter = DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], (Int16)0);
				
                //读取'允许修改'
                tmpModel.CanUpdate = (Boolean)row["CanUpdate"];
				
                //读取'允许删除'
                tmpModel.CanDelete = (Boolean)row["CanDelete"];
				
                //读取'已经审核'
                tmpModel.IsChecked = (Boolean)row["IsChecked"];
				
                //读取'系统记录创建时刻'
                tmpModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				
                //读取'系统记录审核时刻'
                tmpModel.Sys4CheckTime = row["Sys4CheckTime"].ToString();
				
                //读取'系统记录创建者编号'
                tmpModel.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
				
                //读取'系统记录创建者姓名'
                tmpModel.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
				
                //读取'最后操作者编号'
                tmpModel.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
				
                //读取'最后操作者姓名'
                tmpModel.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
				
                //读取'版本戳'
                tmpModel.Sys4Version = (Int64)row["Sys4Version"];
				
                //读取'匹配纸质单据'
                tmpModel.IsMatchedByPaperBill = (Boolean)row["IsMatchedByPaperBill"];
				
                //读取'业务发生地/门店'
                tmpModel.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
				
                //读取'班次编码'
                tmpModel.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
				
                //读取'班次名称'
                tmpModel.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
				
                //读取'班组编号'
                tmpModel.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
				
                //读取'班组名称'
                tmpModel.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
				
                //读取'采购日期'
                tmpModel.PurchaseDate = (DateTime)row["PurchaseDate"];
				
                //读取'请购金额'
                tmpModel.Amount = (Decimal)row["Amount"];
				
                //读取'EPAFileRootPath'
                tmpModel.EPAFileRootPath = row["EPAFileRootPath"].ToString();
				

                //读取'编辑版本戳'
                tmpModel.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
				
                //读取'企业证照状态'
                tmpModel.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];
				
                return tmpModel;
            }
            catch(Exception ex){
                // The failure is recorded under this method's name, and null is returned instead
                // of an exception.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, string.Format("INM_PlanBill.AE_GetModelInstance"));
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
                    // Rows that fail to load are left out, so the list length can be less than
                    // the row count.
                    if (AE_GetModelInstance(row) is PlanBill item) list.Add(item);
                }
                return list;
            }
            catch(Exception ex){
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, string.Format("INM_PlanBill.AE_GetModelInstance(DataTable table)"));
                return null;
            }
        }
        /// <summary>
        /// 根据指定的数据表反序列化一个实体对象的集合
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<PlanBill> AE_GetModelInstanceIList(DataTable table)
        {
            try{
                IList<PlanBill> list = new System.Collections.Generic.List<PlanBill>();
                foreach(System.Data.DataRow row in table.Rows)
                {
                    // The typed list also leaves out rows that failed to load.
                    if (AE_GetModelInstance(row) is PlanBill item) list.Add(item);
                }
                return list;
            }
            catch(Exception ex){
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, string.Format("INM_PlanBill.AE_GetModelInstanceIList"));
                return null;
            }
        }
        #endregion

        #region ICustomBatisCommand members
        public override string AE_GetInsertSqlString()
        {
            // There are thirty columns, and each must have a parameter of the same name in
            // AE_GetInsertSqlParameters.
            return "INSERT INTO [INM_PlanBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[PurchaseDate],[Amount],[EPAFileRootPath],[Sys4EditVersion],[Sys4CorporateStatus]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@PurchaseDate,@Amount,@EPAFileRootPath,@Sys4EditVersion,@Sys4CorporateStatus)";
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // A null approver code is sent as DBNull.Value because SqlClient treats a parameter
            // whose Value is null as not supplied. Since the loader turns a database NULL into an
            // empty string, a bill that is loaded and then inserted again stores an empty string
            // here instead of NULL.
            return new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("Id", mId)
		,new System.Data.SqlClient.SqlParameter("Code", mCode)
		,new System.Data.SqlClient.SqlParameter("BusiDate", mBusiDate)
		,new System.Data.SqlClient.SqlParameter("ChargeUserCode", mChargeUserCode)
		,new System.Data.SqlClient.SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName)
		,mCheckUserCode==null? new System.Data.SqlClient.SqlParameter("CheckUserCode", System.DBNull.Value): new System.Data.SqlClient.SqlParameter("CheckUserCode", mCheckUserCode)
		,new System.Data.SqlClient.SqlParameter("Acc4CheckUserName", mAcc4CheckUserName)
		,new System.Data.SqlClient.SqlParameter("Remark", mRemark)
		,new System.Data.SqlClient.SqlParameter("PrintCounter", mPrintCounter)
		,new System.Data.SqlClient.SqlParameter("CanUpdate", mCanUpdate)
		,new System.Data.SqlClient.SqlParameter("CanDelete", mCanDelete)
		,new System.Data.SqlClient.SqlParameter("IsChecked", mIsChecked)
		,new System.Data.SqlClient.SqlParameter("Sys4CreateTime", Sys4CreateTime)
		,new System.Data.SqlClient.SqlParameter("Sys4CheckTime", mSys4CheckTime)
		,new System.Data.SqlClient.SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode)
		,new System.Data.SqlClient.SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName)
		,new System.Data.SqlClient.SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode)
		,new System.Data.SqlClient.SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName)
		,new System.Data.SqlClient.SqlParameter("Sys4Version", Sys4Version)
		,new System.Data.SqlClient.SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill)
		,new System.Data.SqlClient.SqlParameter("ShopCode", mShopCode)
		,new System.Data.SqlClient.SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode)
		,new System.Data.SqlClient.SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName)
		,new System.Data.SqlClient.SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId)
		,new System.Data.SqlClient.SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName)
		,new System.Data.SqlClient.SqlParameter("PurchaseDate", mPurchaseDate)
		,new System.Data.SqlClient.SqlParameter("Amount", mAmount)
		,new System.Data.SqlClient.SqlParameter("EPAFileRootPath", mEPAFileRootPath)
		,new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion)
		,new System.Data.SqlClient.SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus)
            };
        }

		public override string AE_GetDeleteSqlString()
		{
            // The bill is deleted by its code, and the statement needs the @PK_Code parameter from
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [INM_PlanBill] Where {0}", AE_GetPrimaryKeySqlString());
		}

		public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters() 
		{
            // The key is the bill code, unlike the packaging detail, which is keyed by Id.
            return new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("PK_Code", mCode)
            };
		}

        public override string AE_GetPrimaryKeySqlString() 
		{
            // This clause is shared by the delete statement and any caller that needs to address
            // this bill by its key.
            return "[Code]=@PK_Code";
		}
        #endregion
    }
}
