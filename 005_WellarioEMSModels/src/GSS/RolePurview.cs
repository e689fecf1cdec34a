/*
 * Holds one role's permission settings from GSS_RolePurview, tied to a role through Code, and
 * converts them between ADO.NET rows and objects. AE_GetModelInstance turns a DataRow into an
 * instance, or returns null after recording the error. The DataTable overloads run each row
 * through it and keep only rows that succeed. For writes, the INSERT string and its parameter
 * array cover all seventeen columns, and DELETE uses an Id condition whose placeholder is supplied
 * by AE_GetPrimaryKeySqlParameters. Most limits are kept as strings of up to 100 characters, and
 * nothing here parses them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using Dalsalia.GTException;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// The table name in this attribute also appears as a literal in the INSERT and DELETE strings,
    /// and these must be kept identical.
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RolePurview", TableDescription = "角色权限")]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class RolePurview : EMSModelEditable
    {
        #region Property
        /// <summary>
        /// Has no initializer, so a new instance has Code 0 until it is set. The attribute on the
        /// property declares this value as a reference to Code in GSS_Role, with record removal as
        /// its delete style.
        /// </summary>
        private int mCode;
        /// <summary>
        /// 角色编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "角色编号")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelPropertyRefDelete(RefTableName = "GSS_Role", RefFieldName = "Code", DeleteStyle_IsRemoveRecord = true)]
        public int Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        /// <summary>
        /// The permission details are stored as one free-form string with no length limit given in
        /// the attribute; their format is not interpreted here.
        /// </summary>
        string mDetails = string.Empty;
        /// <summary>
        /// 角色权限
        /// </summary>
        [ModelPropertyCommon(ChinaName = "角色权限")]
        [ModelPropertyData(DefaultValue = "")]
        public string Details
        {
            get { return mDetails; }
            set { mDetails = value; }
        }
        /// <summary>
        /// Kept as text even though it names a number of days, so any numeric check or conversion
        /// has to happen wherever the value is used.
        /// </summary>
        string mSpecial4MaxQueryDays = string.Empty;
        /// <summary>
        /// 特别权限（数据查询最大时长）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（数据查询最大时长）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4MaxQueryDays
        {
            get { return mSpecial4MaxQueryDays; }
            set { mSpecial4MaxQueryDays = value; }
        }
        /// <summary>
        /// Begins a group of eight string limits: an amount and a ratio, for over-charged and
        /// under-charged cases, on job bills and on settlement bills. Each is a separate column.
        /// </summary>
        string mSpecial4JobBillMoLingAmount4OverCharged = string.Empty;
        /// <summary>
        /// 特别权限（工单抹零最多金额，多收时）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（工单抹零最多金额，多收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4JobBillMoLingAmount4OverCharged
        {
            get { return mSpecial4JobBillMoLingAmount4OverCharged; }
            set { mSpecial4JobBillMoLingAmount4OverCharged = value; }
        }
        string mSpecial4JobBillMoLingDiscount4OverCharged = string.Empty;
        /// <summary>
        /// 特别权限（工单抹零最大比例，多收时）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（工单抹零最大比例，多收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4JobBillMoLingDiscount4OverCharged
        {
            get { return mSpecial4JobBillMoLingDiscount4OverCharged; }
            set { mSpecial4JobBillMoLingDiscount4OverCharged = value; }
        }
        string mSpecial4JobBillMoLingAmount4UnderCharged = string.Empty;
        /// <summary>
        /// 特别权限（工单抹零最多金额，少收时）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（工单抹零最多金额，少收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4JobBillMoLingAmount4UnderCharged
        {
            get { return mSpecial4JobBillMoLingAmount4UnderCharged; }
            set { mSpecial4JobBillMoLingAmount4UnderCharged = value; }
        }
        string mSpecial4JobBillMoLingDiscount4UnderCharged = string.Empty;
        /// <summary>
        /// 特别权限（工单抹零最大比例，少收时）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（工单抹零最大比例，少收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4JobBillMoLingDiscount4UnderCharged
        {
            get { return mSpecial4JobBillMoLingDiscount4UnderCharged; }
            set { mSpecial4JobBillMoLingDiscount4UnderCharged = value; }
        }
        string mSpecial4SettleGatheringBillMoLingAmount4OverCharged = string.Empty;
        /// <summary>
        /// 特别权限（销账抹零最多金额，多收时）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（销账抹零最多金额，多收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4SettleGatheringBillMoLingAmount4OverCharged
        {
            get { return mSpecial4SettleGatheringBillMoLingAmount4OverCharged; }
            set { mSpecial4SettleGatheringBillMoLingAmount4OverCharged = value; }
        }
        string mSpecial4SettleGatheringBillMoLingDiscount4OverCharged = string.Empty;
        /// <summary>
        /// 特别权限（销账抹零最大比例，多收时）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（销账抹零最大比例，多收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4SettleGatheringBillMoLingDiscount4OverCharged
        {
            get { return mSpecial4SettleGatheringBillMoLingDiscount4OverCharged; }
            set { mSpecial4SettleGatheringBillMoLingDiscount4OverCharged = value; }
        }
        string mSpecial4SettleGatheringBillMoLingAmount4UnderCharged = string.Empty;
        /// <summary>
        /// 特别权限（销账抹零最多金额，少收时）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（销账抹零最多金额，少收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4SettleGatheringBillMoLingAmount4UnderCharged
        {
            get { return mSpecial4SettleGatheringBillMoLingAmount4UnderCharged; }
            set { mSpecial4SettleGatheringBillMoLingAmount4UnderCharged = value; }
        }
        string mSpecial4SettleGatheringBillMoLingDiscount4UnderCharged = string.Empty;
        /// <summary>
        /// 特别权限（销账抹零最大比例，少收时）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（销账抹零最大比例，少收时）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4SettleGatheringBillMoLingDiscount4UnderCharged
        {
            get { return mSpecial4SettleGatheringBillMoLingDiscount4UnderCharged; }
            set { mSpecial4SettleGatheringBillMoLingDiscount4UnderCharged = value; }
        }
        /// <summary>
        /// Unlike the other special limits, this one is an int that defaults to 0, and the row
        /// reader casts it directly.
        /// </summary>
        int mSpecial4CustomerAllowSettingLongestPaymentDay = 0;
        /// <summary>
        /// 特别权限（可设置客户最长信誉账期天数）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（可设置客户最长信誉账期天数）")]
        [ModelPropertyData(DefaultValue = 0)]
        public int Special4CustomerAllowSettingLongestPaymentDay
        {
            get { return mSpecial4CustomerAllowSettingLongestPaymentDay; }
            set { mSpecial4CustomerAllowSettingLongestPaymentDay = value; }
        }
        /// <summary>
        /// Stored as a string like the other limits, up to 100 characters.
        /// </summary>
        string mSpecial4OrdinaryCustomerMaxWholeOrderDiscount = string.Empty;
        /// <summary>
        ///  特别权限（普通客户最大整单折扣）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特别权限（普通客户最大整单折扣）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Special4OrdinaryCustomerMaxWholeOrderDiscount
        {
            get { return mSpecial4OrdinaryCustomerMaxWholeOrderDiscount; }
            set { mSpecial4OrdinaryCustomerMaxWholeOrderDiscount = value; }
        }
        #endregion
        #region Method
        public RolePurview()
        {
        }
        #region Common
        #region AE_GetModelInstance
        /// <summary>
        /// Fills every property from the row by column name, so the order of the reads below does
        /// not need to follow the declarations. Any missing column, DBNull in a cast field or bad
        /// Id makes the method return null.
        /// </summary>
        public static RolePurview AE_GetModelInstance(DataRow row)
        {
            try
            {
                RolePurview item = new RolePurview();
                item.IsNew = false;
                // A missing or non-GUID Id throws here and the whole row becomes null.
                item.Id = new Guid(row["Id"].ToString());
                // Needs an int column; a DBNull or a differently typed value throws and is caught
                // below.
                item.Code = (int)row["Code"];
                item.Details = row["Details"].ToString();
                item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                item.Sys4Version = (long)row["Sys4Version"];
                item.Special4MaxQueryDays = row["Special4MaxQueryDays"].ToString();
                item.Special4JobBillMoLingAmount4OverCharged = row["Special4JobBillMoLingAmount4OverCharged"].ToString();
                item.Special4JobBillMoLingDiscount4OverCharged = row["Special4JobBillMoLingDiscount4OverCharged"].ToString();
                item.Special4SettleGatheringBillMoLingAmount4OverCharged = row["Special4SettleGatheringBillMoLingAmount4OverCharged"].ToString();
                item.Special4SettleGatheringBillMoLingDiscount4OverCharged = row["Special4SettleGatheringBillMoLingDiscount4OverCharged"].ToString();
                item.Sys4EditVersion = (int)row["Sys4EditVersion"];
                item.Special4JobBillMoLingAmount4UnderCharged = row["Special4JobBillMoLingAmount4UnderCharged"].ToString();
                item.Special4JobBillMoLingDiscount4UnderCharged = row["Special4JobBillMoLingDiscount4UnderCharged"].ToString();
                item.Special4SettleGatheringBillMoLingAmount4UnderCharged = row["Special4SettleGatheringBillMoLingAmount4UnderCharged"].ToString();
                item.Special4SettleGatheringBillMoLingDiscount4UnderCharged = row["Special4SettleGatheringBillMoLingDiscount4UnderCharged"].ToString();
                // Same exact-int rule as Code: a stored DBNull or another numeric type fails the
                // whole row rather than falling back to 0.
                item.Special4CustomerAllowSettingLongestPaymentDay = (int)row["Special4CustomerAllowSettingLongestPaymentDay"];
                item.Special4OrdinaryCustomerMaxWholeOrderDiscount = row["Special4OrdinaryCustomerMaxWholeOrderDiscount"].ToString();
                return item;
            }
            catch (Exception ex)
            {
                // The exception is logged under this tag and not rethrown, so callers get null and
                // must test for it.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RolePurview.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Converts all rows into an untyped list in table order. A null table goes to the catch
        /// and returns null, while an empty table returns an empty list.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow dr in table.Rows)
                {
                    // The type pattern fails on null, so rows that could not be converted are
                    // skipped without a separate null check.
                    if (AE_GetModelInstance(dr) is RolePurview item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RolePurview.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Typed version of the DataTable conversion, with the same skipping of failed rows and the
        /// same null result when the table itself cannot be read.
        /// </summary>
        public static IList<RolePurview> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<RolePurview> list = new List<RolePurview>();
                foreach (DataRow dr in table.Rows)
                {
                    if (AE_GetModelInstance(dr) is RolePurview item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_RolePurview.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion
        #region SqlString
        /// <summary>
        /// Column names and @-placeholders are matched by position between the two format strings;
        /// the seventeen entries in each must stay in the same order when a column is added.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            string strT, strV;
            strT = string.Format("INSERT INTO [GSS_RolePurview] ({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16})", "[Id]", "[Code]", "[Details]", "[Sys4CreateTime]", "[Sys4Version]", "[Special4MaxQueryDays]", "[Special4JobBillMoLingAmount4OverCharged]", "[Special4JobBillMoLingDiscount4OverCharged]", "[Special4SettleGatheringBillMoLingAmount4OverCharged]", "[Special4SettleGatheringBillMoLingDiscount4OverCharged]", "[Sys4EditVersion]", "[Special4JobBillMoLingAmount4UnderCharged]", "[Special4JobBillMoLingDiscount4UnderCharged]", "[Special4SettleGatheringBillMoLingAmount4UnderCharged]", "[Special4SettleGatheringBillMoLingDiscount4UnderCharged]", "[Special4CustomerAllowSettingLongestPaymentDay]", "[Special4OrdinaryCustomerMaxWholeOrderDiscount]");
            strV = string.Format(" VALUES ({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16})", "@Id", "@Code", "@Details", "@Sys4CreateTime", "@Sys4Version", "@Special4MaxQueryDays", "@Special4JobBillMoLingAmount4OverCharged", "@Special4JobBillMoLingDiscount4OverCharged", "@Special4SettleGatheringBillMoLingAmount4OverCharged", "@Special4SettleGatheringBillMoLingDiscount4OverCharged", "@Sys4EditVersion", "@Special4JobBillMoLingAmount4UnderCharged", "@Special4JobBillMoLingDiscount4UnderCharged", "@Special4SettleGatheringBillMoLingAmount4UnderCharged", "@Special4SettleGatheringBillMoLingDiscount4UnderCharged", "@Special4CustomerAllowSettingLongestPaymentDay", "@Special4OrdinaryCustomerMaxWholeOrderDiscount");
            return strT + strV;
        }
        /// <summary>
        /// Gives one parameter for each placeholder in AE_GetInsertSqlString, using the current
        /// field values and base members for Id, audit time and versions. A placeholder with no
        /// parameter of the same name would make the insert fail.
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[] {
				    new SqlParameter("Id", mId), 
				    new SqlParameter("Code", mCode), 
				    new SqlParameter("Details", mDetails), 
				    new SqlParameter("Sys4CreateTime", Sys4CreateTime), 
				    new SqlParameter("Sys4Version", Sys4Version), 
				    new SqlParameter("Special4MaxQueryDays", mSpecial4MaxQueryDays), 
				    new SqlParameter("Special4JobBillMoLingAmount4OverCharged", mSpecial4JobBillMoLingAmount4OverCharged), 
				    new SqlParameter("Special4JobBillMoLingDiscount4OverCharged", mSpecial4JobBillMoLingDiscount4OverCharged), 
				    new SqlParameter("Special4SettleGatheringBillMoLingAmount4OverCharged", mSpecial4SettleGatheringBillMoLingAmount4OverCharged), 
				    new SqlParameter("Special4SettleGatheringBillMoLingDiscount4OverCharged", mSpecial4SettleGatheringBillMoLingDiscount4OverCharged), 
				    new SqlParameter("Sys4EditVersion", mSys4EditVersion), 
				    new SqlParameter("Special4JobBillMoLingAmount4UnderCharged", mSpecial4JobBillMoLingAmount4UnderCharged), 
				    new SqlParameter("Special4JobBillMoLingDiscount4UnderCharged", mSpecial4JobBillMoLingDiscount4UnderCharged), 
				    new SqlParameter("Special4SettleGatheringBillMoLingAmount4UnderCharged", mSpecial4SettleGatheringBillMoLingAmount4UnderCharged), 
				    new SqlParameter("Special4SettleGatheringBillMoLingDiscount4UnderCharged", mSpecial4SettleGatheringBillMoLingDiscount4UnderCharged), 
				    new SqlParameter("Special4CustomerAllowSettingLongestPaymentDay", mSpecial4CustomerAllowSettingLongestPaymentDay), 
				    new SqlParameter("Special4OrdinaryCustomerMaxWholeOrderDiscount", mSpecial4OrdinaryCustomerMaxWholeOrderDiscount)
				    };
        }
        /// <summary>
        /// Removes the single row whose Id matches, using the shared key condition so its
        /// placeholder name stays the same as the one in AE_GetPrimaryKeySqlParameters.
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [GSS_RolePurview] Where {0}", AE_GetPrimaryKeySqlString());
        }
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[] {
				new SqlParameter("PK_Id", mId),
				};
        }
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion
        #endregion
        #endregion
    }
}
