/*
 * Maps one row of the FAM_AccountHistory table to a typed object and back again. The static
 * AE_GetModelInstance overloads read DataRow or DataTable input and copy every column, including
 * the Sys4 bookkeeping fields, into a new instance marked as not new. Any failure is logged
 * through ExceptionHelper and returned as null instead of being thrown. The instance overrides
 * supply the INSERT text with parameters bound by name, and a DELETE built from the key clause. A
 * caller that uses the key clause or the DELETE text must also bind AE_GetPrimaryKeySqlParameters,
 * because only that method supplies @PK_Id.
 */
using System;
using Dalsalia.Data.Attributes;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 会计科目（期间）
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize=true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase =true,IsNeedSyncByPage =true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase =true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",TableName="FAM_AccountHistory",TableDescription="会计科目（期间）")]
    public class AccountHistory:EMSModelEditable
    {
        #region DefaultConstructor
        //默认构造
        public AccountHistory(){ }
        #endregion


        
        #region ModelProperty
        
        [ModelPropertyCommon(ChinaName = "会计科目长名称")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength=100)]
        public string Acc4AccountLongName
        {
            get { return mAcc4AccountLongName; }
            set { mAcc4AccountLongName = value; }
        }
        /// <summary>
        /// Starts as null, unlike mCode, which starts as an empty string. A new instance inserted
        /// without setting this name passes null as the parameter value.
        /// </summary>
        private string mAcc4AccountLongName;
        [ModelPropertyCommon(ChinaName = "会计科目短名称")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength=100)]
        public string Acc4AccountShortName
        {
            get { return mAcc4AccountShortName; }
            set { mAcc4AccountShortName = value; }
        }
        private string mAcc4AccountShortName;
        [ModelPropertyCommon(ChinaName = "会计科目是否有明细")]
        [ModelPropertyData(DefaultValue=false)]
        public bool Acc4AccountIsDetail
        {
            get { return mAcc4AccountIsDetail; }
            set { mAcc4AccountIsDetail = value; }
        }
        private bool mAcc4AccountIsDetail;
        [ModelPropertyCommon(ChinaName = "科目编号")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        /// <summary>
        /// Defaults to an empty string, so a new instance inserts an empty code rather than a null
        /// one when Code is never assigned.
        /// </summary>
        private string mCode = string.Empty;
        [ModelPropertyCommon(ChinaName = "会计期间")]
        [ModelPropertyData(DefaultValue = 0,DataLength=100)]
        public int AccPID
        {
            get { return mAccPID; }
            set { mAccPID = value; }
        }
        private int mAccPID = 0;
        [ModelPropertyCommon(ChinaName = "余额方向")]
        [ModelPropertyData(DefaultValue = 0)]
        public int BalanceIsDebit
        {
            get { return mBalanceIsDebit; }
            set { mBalanceIsDebit = value; }
        }
        /// <summary>
        /// This is an int rather than a bool, so any integer can be stored here. The loader casts
        /// the column with (int), so the database column must hold a 32-bit integer.
        /// </summary>
        private int mBalanceIsDebit = 0;
        [ModelPropertyCommon(ChinaName = "期初余额")]
        [ModelPropertyData(DefaultValue = 0.00)]
        public decimal PSBalance
        {
            get { return mPSBalance; }
            set { mPSBalance = value; }
        }
        private decimal mPSBalance = 0.00M;
        [ModelPropertyCommon(ChinaName = "借记金额")]
        [ModelPropertyData(DefaultValue = 0.00)]
        public decimal Debit
        {
            get { return mDebit; }
            set { mDebit = value; }
        }
        private decimal mDebit = 0.00M;
        [ModelPropertyCommon(ChinaName = "贷记金额")]
        [ModelPropertyData(DefaultValue = 0.00)]
        public decimal Credit
        {
            get { return mCredit; }
            set { mCredit = value; }
        }
        private decimal mCredit = 0.00M;
        [ModelPropertyCommon(ChinaName = "期末余额")]
        [ModelPropertyData(DefaultValue = 0.00)]
        public decimal PEBalance
        {
            get { return mPEBalance; }
            set { mPEBalance = value; }
        }
        private decimal mPEBalance = 0.00M;
        [ModelPropertyCommon(ChinaName = "本年累计借记金额")]
        [ModelPropertyData(DefaultValue = 0.00)]
        public decimal Debit4Year
        {
            get { return mDebit4Year; }
            set { mDebit4Year = value; }
        }
        private decimal mDebit4Year = 0.00M;
        [ModelPropertyCommon(ChinaName = "本年累计贷记金额")]
        [ModelPropertyData(DefaultValue = 0.00)]
        public decimal Credit4Year
        {
            get { return mCredit4Year; }
            set { mCredit4Year = value; }
        }
        private decimal mCredit4Year = 0.00M;
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }
        /// <summary>
        /// Stored as an int, and the loader converts the column as an int. Values read from the
        /// database therefore keep their full int range, for example 40000 stays 40000.
        /// </summary>
        private int mShopCode = 0;
        #endregion
        #region override EMSModelEditable(对编辑器模型属性赋值)
        /// <summary>
        /// 得到一个模型对象的实例
        /// </summary>
        /// <param name="row">数据库数据记录DataRow</param>
        /// <returns></returns>
        public static AccountHistory AE_GetModelInstance(DataRow row)
        {
            try
            {
                AccountHistory mModel = new AccountHistory();
                // Rows read back from the database are existing records, so IsNew is cleared here,
                // while a newly constructed instance keeps whatever the base class sets.
                mModel.IsNew = false;

                // Id is parsed from the column's string form. A DBNull becomes an empty string,
                // which the Guid constructor rejects, and the catch block then turns that into a
                // null result.
                mModel.Id = new Guid(row["Id"].ToString());
                // This calls StoneConvert with 0 as the fallback argument for int, and the
                // result is assigned to the int property.
                mModel.ShopCode=DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // The direct unboxing casts here and below need the exact column type. A DBNull,
                // or a bigint where an int is expected, throws InvalidCastException, so one bad
                // column makes the whole row load return null.
                mModel.AccPID = (int)row["AccPID"];
                // Calling ToString on a DBNull value gives an empty string, so the text columns
                // never fail at this step.
                mModel.Code = row["Code"].ToString();
                mModel.Acc4AccountLongName = row["Acc4AccountLongName"].ToString();
                mModel.Acc4AccountShortName = row["Acc4AccountShortName"].ToString();
                mModel.Acc4AccountIsDetail = (bool)row["Acc4AccountIsDetail"];
                mModel.BalanceIsDebit = (int)row["BalanceIsDebit"];
                mModel.PSBalance = (decimal)row["PSBalance"];
                mModel.Debit = (decimal)row["Debit"];
                mModel.Credit = (decimal)row["Credit"];
                mModel.PEBalance = (decimal)row["PEBalance"];
                mModel.Debit4Year = (decimal)row["Debit4Year"];
                mModel.Credit4Year = (decimal)row["Credit4Year"];



                // These base-class bookkeeping fields come from the same row, so the table must
                // carry the three Sys4 columns, or the column lookup throws.
                mModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                mModel.Sys4Version = (long)row["Sys4Version"];
                mModel.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return mModel;
            }
            catch (Exception ee)
            {
                // The exception is logged under this method's name and then swallowed, so callers
                // must check for null rather than catch an exception.
                ExceptionHelper.RecordException(ee, "FAM_AccountHistory.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// This returns an untyped ArrayList with one entry per readable row, in the table's row order.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // A null table throws inside the try block, so this method returns null instead of
                // an empty list.
                foreach (DataRow row in table.Rows)
                {
                    // The row overload catches its own errors, so a bad row is left out
                    // rather than stopping the loop.
                    if (AE_GetModelInstance(row) is AccountHistory item) list.Add(item);
                }
                return list;
            }
            catch (Exception ee)
            { ExceptionHelper.RecordException(ee, "FAM_AccountHistory.AE_GetModelInstance(DataTable table)"); return null; }
        }
        /// <summary>
        /// This does the same as the ArrayList overload but returns a typed list, with the same
        /// skipped-row and null-table behaviour.
        /// </summary>
        public static IList<AccountHistory> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<AccountHistory> list = new List<AccountHistory>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is AccountHistory item) list.Add(item);
                }
                return list;
            }
            catch (Exception ee) { ExceptionHelper.RecordException(ee, "FAM_AccountHistory.AE_GetModelInstanceIList"); return null; }
        }

        /// <summary>
        /// 得到数据插入到数据库的sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES list must stay in the same order and use exactly the
            // names produced by AE_GetInsertSqlParameters. A column added to one must be added to
            // the other.
            return "INSERT INTO [FAM_AccountHistory] ([Id],[ShopCode],[AccPID],[Code],[Acc4AccountLongName],[Acc4AccountShortName],[Acc4AccountIsDetail],[BalanceIsDebit],[PSBalance],[Debit],[Credit],[PEBalance],[Debit4Year],[Credit4Year],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@ShopCode,@AccPID,@Code,@Acc4AccountLongName,@Acc4AccountShortName,@Acc4AccountIsDetail,@BalanceIsDebit,@PSBalance,@Debit,@Credit,@PEBalance,@Debit4Year,@Credit4Year,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }
        /// <summary>
        /// 得到数据插入到数据库的参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Most values are read from backing fields directly, but Sys4CreateTime and
            // Sys4Version are read through their properties. Each SqlParameter infers its database
            // type from the runtime type of its value.
            return new SqlParameter[] { 
				new SqlParameter("Id", mId),
				new SqlParameter("ShopCode", mShopCode),
				new SqlParameter("AccPID", mAccPID),
				new SqlParameter("Code", mCode),
				new SqlParameter("Acc4AccountLongName", mAcc4AccountLongName),
				new SqlParameter("Acc4AccountShortName", mAcc4AccountShortName),
				new SqlParameter("Acc4AccountIsDetail", mAcc4AccountIsDetail),
				new SqlParameter("BalanceIsDebit", mBalanceIsDebit),
				new SqlParameter("PSBalance", mPSBalance),
				new SqlParameter("Debit", mDebit),
				new SqlParameter("Credit", mCredit),
				new SqlParameter("PEBalance", mPEBalance),
				new SqlParameter("Debit4Year", mDebit4Year),
				new SqlParameter("Credit4Year", mCredit4Year),
				new SqlParameter("Sys4CreateTime", Sys4CreateTime),
				new SqlParameter("Sys4Version", Sys4Version),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
        }
        /// <summary>
        /// 得到数据删除的sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // This only produces the text. The command that runs it must also receive
            // AE_GetPrimaryKeySqlParameters so that @PK_Id is bound.
            return string.Format("Delete From [FAM_AccountHistory] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 得到数据删除的参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id differs from the Id used by the insert parameters, so the two sets
            // can share one command without a duplicate name.
            return new SqlParameter[] {   
				new SqlParameter("PK_Id", mId)
            };
        }
        /// <summary>
        /// 得到数据删除的sql
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Only Id identifies a record. ShopCode, AccPID and Code play no part in deleting or
            // finding a row by its key.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
