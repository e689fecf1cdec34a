/*
 * Maps one row of the PPM_UserAssign table, which is one staff member's share of credit on a work
 * order, to a model object and back. Each column has a private backing field with a default value
 * and a plain property that carries metadata attributes. AE_GetModelInstance reads a DataRow into
 * a new object flagged as not new, and the two DataTable overloads loop over the rows through it.
 * The insert text and its parameter array cover the same fifteen columns. The delete text embeds
 * the key clause whose @PK_Id value comes from AE_GetPrimaryKeySqlParameters, so the text and the
 * parameters have to be given to a command together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.PPM {
    /// <summary>
    ///  用户绩效分配(UserAssign)
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize=true, IsNotAllowedUpdate=true)]
    [EMSModelClassSyncWhenJoin(IsNeedSyncByPage=true, IsMustPushToBase=true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase=true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_UserAssign", TableDescription = "员工整单绩效")]
    public class UserAssign : EMSModelEditable
    {
        /// <summary>
        /// JobBillCode/工单编号(varchar(100),not null)
        /// </summary>
        [ModelPropertyCommon(ChinaName="工单编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin=true)]
        [EMSModelPropertyRefDelete(RefTableName = "PPM_JobBill", DeleteStyle_IsRemoveRecord = true)]
        public string JobBillCode
        {
            // The accessors store and return the value as given. Nothing here trims it, rejects
            // null or checks it against the 100-character length declared in the attribute.
            get
            {
                return mJobBillCode;
            }
            set
            {
                this.mJobBillCode = value;
            }
        }
        /// <summary>
        /// AssignSpecParentUserAssignSpecTypeCode/整单绩效职责分类编号(varchar(100),not null)
        /// </summary>
        [ModelPropertyCommon(ChinaName="整单绩效职责分类编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        public string AssignSpecParentUserAssignSpecTypeCode
        {
            get
            {
                return mAssignSpecParentUserAssignSpecTypeCode;
            }
            set
            {
                this.mAssignSpecParentUserAssignSpecTypeCode = value;
            }
        }
        /// <summary>
        /// AssignSpecCode/职责绩效规格编号(varchar(100),not null)
        /// </summary>
        [ModelPropertyCommon(ChinaName="职责绩效规格编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "PPM_AssignSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_AssignSpec", Reason4NotAllowedDelete="尚有未审核的工作单的“整单绩效”引用了当前配置数据，不可删除。", CheckConditions="(Select IsChecked From PPM_JobBill Where PPM_JobBill.Code = PPM_UserAssign.JobBillCode)='0'")]
        public string AssignSpecCode
        {
            get
            {
                return mAssignSpecCode;
            }
            set
            {
                this.mAssignSpecCode = value;
            }
        }
        /// <summary>
        /// AssignSpecName/职责绩效规格名称(varchar(100),not null)
        /// </summary>
        [ModelPropertyCommon(ChinaName="职责绩效规格名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string AssignSpecName
        {
            get
            {
                return mAssignSpecName;
            }
            set
            {
                this.mAssignSpecName = value;
            }
        }
        /// <summary>
        /// AssignSpecIsAvarageWhenMultiMen/职责绩效是否均分(bit,not null)
        /// </summary>
        [ModelPropertyCommon(ChinaName="职责绩效是否均分")]
        [ModelPropertyData(DefaultValue=false, IsAllowNull = false)]
        public bool AssignSpecIsAvarageWhenMultiMen
        {
            // A plain bool with no null state, which matches the non-null bit column. The row
            // reader unboxes it directly, so a NULL in that column makes the whole read fail.
            get
            {
                return mAssignSpecIsAvarageWhenMultiMen;
            }
            set
            {
                this.mAssignSpecIsAvarageWhenMultiMen = value;
            }
        }
        /// <summary>
        /// UserCode/绩效人员编号(varchar(100),not null)
        /// </summary>
        [ModelPropertyCommon(ChinaName="绩效人员编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", Reason4NotAllowedDelete="尚有未审核的工作单的“整单绩效”引用了当前员工，不可删除。", CheckConditions="(Select IsChecked From PPM_JobBill Where PPM_JobBill.Code = PPM_UserAssign.JobBillCode)='0'")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string UserCode
        {
            get
            {
                return mUserCode;
            }
            set
            {
                this.mUserCode = value;
            }
        }
        /// <summary>
        /// Acc4UserName/绩效人员名称(varchar(100),null)
        /// </summary>
        [ModelPropertyCommon(ChinaName="绩效人员名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4UserName
        {
            get
            {
                return mAcc4UserName;
            }
            set
            {
                this.mAcc4UserName = value;
            }
        }
        /// <summary>
        /// Description/绩效说明(varchar(500),null)
        /// </summary>
        [ModelPropertyCommon(ChinaName="绩效说明")]
        [ModelPropertyData(DataLength = 500, DefaultValue = "")]
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                this.mDescription = value;
            }
        }
        /// <summary>
        /// AssignSpecComputeScore/绩效之经验数值(Decimal(18,2))
        /// </summary>
        [ModelPropertyCommon(ChinaName="绩效之经验数值")]
        [ModelPropertyData(DefaultValue=0.00)]
        public decimal AssignSpecComputeScore
        {
            // The attribute describes this as Decimal(18,2). The setter does no rounding, so a
            // value such as 1.005 is kept as given in memory.
            get
            {
                return mAssignSpecComputeScore;
            }
            set
            {
                this.mAssignSpecComputeScore = value;
            }
        }
        /// <summary>
        /// AssignSpecComputePercent/绩效之绩效比例(Decimal(18,4),not null)
        /// </summary>
        [ModelPropertyCommon(ChinaName="绩效之绩效比例")]
        [ModelPropertyData(DefaultValue=0.0000, IsAllowNull = false)]
        public decimal AssignSpecComputePercent
        {
            // The attribute describes this as Decimal(18,4), and the field default is 0.0000M. As
            // with the score, the setter keeps whatever precision it is given.
            get
            {
                return mAssignSpecComputePercent;
            }
            set
            {
                this.mAssignSpecComputePercent = value;
            }
        }
        /// <summary>
        /// ShopCode/连锁门店(smallint,not null)
        /// </summary>
        [ModelPropertyCommon(ChinaName="连锁门店")]
        [ModelPropertyData(DefaultValue=0, IsAllowNull = false)]
        public int ShopCode
        {
            // The column is smallint, but the property is an int. The reader converts through
            // int; values assigned in code are not range-checked here.
            get
            {
                return mShopCode;
            }
            set
            {
                this.mShopCode = value;
            }
        }

        /// <summary>
        /// These defaults match the DefaultValue entries in the attributes. An object inserted
        /// without its properties set therefore writes empty strings, false and zeros, not NULLs.
        /// </summary>
        private int mShopCode = 0;
        private string mDescription = String.Empty;
        private string mAssignSpecParentUserAssignSpecTypeCode = String.Empty;
        private string mAssignSpecCode = String.Empty;
        private string mAssignSpecName = String.Empty;
        private bool mAssignSpecIsAvarageWhenMultiMen = false;
        private string mJobBillCode = String.Empty;
        private decimal mAssignSpecComputeScore = 0.00M;
        private string mUserCode = String.Empty;
        private string mAcc4UserName = String.Empty;
        private decimal mAssignSpecComputePercent = 0.0000M;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserAssign()
        {
        }

        /// <summary>
        /// 将数据行记录，转为对象。
        /// </summary>
        /// <param name="row">Table的数据行</param>
        /// <returns>UserAssign对象</returns>
        public static UserAssign AE_GetModelInstance(DataRow row)
        {
            try
            {
                UserAssign m = new UserAssign();

                // Records that come from the database are marked not new, so that code testing
                // IsNew can tell them apart from objects built with the constructor.
                m.IsNew = false;
                // The Id is parsed from the column's string form. A value that is not a valid Guid
                // throws, and the catch below then turns the whole result into null.
                m.Id = new Guid(row["Id"].ToString());
                // String columns go through ToString, so a DBNull there becomes an empty string
                // rather than a failure. This matters for the nullable Acc4UserName and
                // Description columns.
                m.JobBillCode = row["JobBillCode"].ToString();
                m.AssignSpecParentUserAssignSpecTypeCode = row["AssignSpecParentUserAssignSpecTypeCode"].ToString();
                m.AssignSpecCode = row["AssignSpecCode"].ToString();
                m.AssignSpecName = row["AssignSpecName"].ToString();
                // This and the casts below are unboxing casts that need the exact stored type:
                // bool for bit, decimal, DateTime, Int64 and Int32. A DBNull (except in the score
                // column, which reads as zero) or a different numeric type throws
                // InvalidCastException, and the method returns null.
                m.AssignSpecIsAvarageWhenMultiMen = (bool)row["AssignSpecIsAvarageWhenMultiMen"];
                m.UserCode = row["UserCode"].ToString();
                m.Acc4UserName = row["Acc4UserName"].ToString();
                m.Description = row["Description"].ToString();
                m.AssignSpecComputeScore = row.IsNull("AssignSpecComputeScore") ? 0.00M : (decimal)row["AssignSpecComputeScore"];
                m.AssignSpecComputePercent = (decimal)row["AssignSpecComputePercent"];
                // The conversion is given 0 as its second argument, which is the same as the field
                // default.
                m.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // The three Sys4 values are copied from the row so that the object carries the
                // same creation time and version numbers that the insert parameters later send
                // back.
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                m.Sys4Version = (Int64)row["Sys4Version"];
                m.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                return m;
            }
            catch(Exception ex)
            {
                // The exception is logged under a tag that names the table and the method, and
                // null is returned instead of rethrowing. Every caller must therefore check for
                // null.
                ExceptionHelper.RecordException(ex, "PPM_UserAssign.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 将数据记录转为集合。
        /// </summary>
        /// <param name="table">Table的数据</param>
        /// <returns>集合对象</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // A row that fails to convert returns null from the row method and is left out
                // of the list. For example, three rows where the second has NULL in
                // AssignSpecComputePercent give a list of object, object.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is UserAssign item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // This catch is reached only when the loop itself fails, for example when table is
                // null, because per-row errors are already caught inside the row method.
                ExceptionHelper.RecordException(ex, "PPM_UserAssign.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 获取结果集集合。
        /// </summary>
        /// <param name="table">Table</param>
        /// <returns>结果集集合</returns>
        public static IList<UserAssign> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // This does the same work as the ArrayList overload but returns a typed list. Rows
                // that fail to convert are still left out.
                IList<UserAssign> list = new List<UserAssign>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is UserAssign item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_UserAssign.AE_GetModelInstanceIList");
                return null;
            }
        }
        /// <summary>
        ///  取得“执行插入数据SQL语句”。
        /// </summary>
        /// <returns>一句SQL语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the @ placeholders must stay in step with the parameter names in
            // AE_GetInsertSqlParameters. Adding or renaming a column means changing both methods
            // and the row reader.
            return @"INSERT INTO [PPM_UserAssign] ([Id],[JobBillCode],[AssignSpecParentUserAssignSpecTypeCode],[AssignSpecCode],[AssignSpecName],[AssignSpecIsAvarageWhenMultiMen],[UserCode],[Acc4UserName],[Description],[AssignSpecComputeScore],[AssignSpecComputePercent],[ShopCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@JobBillCode,@AssignSpecParentUserAssignSpecTypeCode,@AssignSpecCode,@AssignSpecName,@AssignSpecIsAvarageWhenMultiMen,@UserCode,@Acc4UserName,@Description,@AssignSpecComputeScore,@AssignSpecComputePercent,@ShopCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }
        /// <summary>
        /// 取得“执行插入数据SQL参数集合”。
        /// </summary>
        /// <returns>一个SQL参数集合</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The values are read from the backing fields, not through the properties. Each name
            // matches a placeholder in the insert text, because SqlClient binds parameters by
            // name, not by position.
            return new SqlParameter[] {
                new SqlParameter("Id", mId),
                new SqlParameter("JobBillCode", mJobBillCode),
                new SqlParameter("AssignSpecParentUserAssignSpecTypeCode", mAssignSpecParentUserAssignSpecTypeCode),
                new SqlParameter("AssignSpecCode", mAssignSpecCode),
                new SqlParameter("AssignSpecName", mAssignSpecName),
                new SqlParameter("AssignSpecIsAvarageWhenMultiMen", mAssignSpecIsAvarageWhenMultiMen),
                new SqlParameter("UserCode", mUserCode),
                new SqlParameter("Acc4UserName", mAcc4UserName),
                new SqlParameter("Description", mDescription),
                new SqlParameter("AssignSpecComputeScore", mAssignSpecComputeScore),
                new SqlParameter("AssignSpecComputePercent", mAssignSpecComputePercent),
                new SqlParameter("ShopCode", mShopCode),
                new SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new SqlParameter("Sys4Version", mSys4Version),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
        }
        /// <summary>
        /// 取得“Delete SQL语句”。
        /// </summary>
        /// <returns>一句SQL语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause is taken whole from AE_GetPrimaryKeySqlString, so the result is
            // always Delete From [PPM_UserAssign] Where [Id]=@PK_Id. It must run with the
            // parameters from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [PPM_UserAssign] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 取得Delete/Update SQL语句的SQL参数集合。
        /// </summary>
        /// <returns>SQL的参数集合</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key value is bound as PK_Id, not Id. This keeps the key placeholder distinct
            // from the @Id column placeholder that the insert text uses.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }
        /// <summary>
        /// 取得Delete/Update SQL语句头。
        /// </summary>
        /// <returns>一句SQL语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The delete statement uses this clause, and by its summary it is also meant as the
            // key condition for updates. Changing the placeholder name here means changing the
            // parameter name above as well.
            return "[Id]=@PK_Id";
        }
    }
}
