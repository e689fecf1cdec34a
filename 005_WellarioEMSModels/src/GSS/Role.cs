/*
 * Maps one row of the GSS_Role table to a Role object and back. AE_GetModelInstance reads a
 * DataRow, or every row of a DataTable, into Role instances. It records any conversion failure and
 * returns null, and the table versions skip such rows. In the other direction, hand-written SQL
 * strings and matching SqlParameter arrays give the base class an INSERT of all nineteen columns
 * and a DELETE keyed on Id. ToString labels roles as custom or not by comparing Code with 60000,
 * which is also the default Code of a new Role.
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
    /// The table name GSS_Role here is repeated as a literal in the INSERT and DELETE strings
    /// below, so a rename has to change all three places.
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_Role", TableDescription = "用户角色")]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class Role : EMSModelEditable
    {
        #region Property
        /// <summary>
        /// A new Role starts at Code 60000, so ToString shows it with the custom suffix until a
        /// lower code is assigned.
        /// </summary>
        private int mCode = 60000;
        /// <summary>
        /// 角色编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "角色编号")]
        [ModelPropertyData(DefaultValue = 60000)]
        public int Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        private string mName = string.Empty;
        /// <summary>
        /// 角色名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "角色名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
        private string mNameInID = string.Empty;
        /// <summary>
        /// 名称索引
        /// </summary>
        [ModelPropertyCommon(ChinaName = "名称索引")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string NameInID
        {
            get { return mNameInID; }
            set { mNameInID = value; }
        }
        private string mConditions4Version = string.Empty;
        /// <summary>
        /// 版本适用
        /// </summary>
        [ModelPropertyCommon(ChinaName = "版本适用")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Conditions4Version
        {
            get { return mConditions4Version; }
            set { mConditions4Version = value; }
        }
        private string mConditions4EPA = string.Empty;
        /// <summary>
        /// 插件适用
        /// </summary>
        [ModelPropertyCommon(ChinaName = "插件适用")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Conditions4EPA
        {
            get { return mConditions4EPA; }
            set { mConditions4EPA = value; }
        }
        private bool mIsRelatedToProduceFlow = false;
        /// <summary>
        /// 是否参与生产
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否参与生产")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsRelatedToProduceFlow
        {
            get { return mIsRelatedToProduceFlow; }
            set { mIsRelatedToProduceFlow = value; }
        }
        private string mProduceFlow4In = string.Empty;
        /// <summary>
        /// 入口流程
        /// </summary>
        [ModelPropertyCommon(ChinaName = "入口流程")]
        [ModelPropertyData(DefaultValue = "")]
        public string ProduceFlow4In
        {
            get { return mProduceFlow4In; }
            set { mProduceFlow4In = value; }
        }
        private string mProduceFlow4Self = string.Empty;
        /// <summary>
        /// 所属流程
        /// </summary>
        [ModelPropertyCommon(ChinaName = "所属流程")]
        [ModelPropertyData(DefaultValue = "")]
        public string ProduceFlow4Self
        {
            get { return mProduceFlow4Self; }
            set { mProduceFlow4Self = value; }
        }
        private string mProduceFlow4Out = string.Empty;
        /// <summary>
        /// 出口流程
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出口流程")]
        [ModelPropertyData(DefaultValue = "")]
        public string ProduceFlow4Out
        {
            get { return mProduceFlow4Out; }
            set { mProduceFlow4Out = value; }
        }
        private bool mUIConfig4IsAutoFoldMenu = false;
        /// <summary>
        /// 是否折叠菜单
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否折叠菜单")]
        [ModelPropertyData(DefaultValue = false)]
        public bool UIConfig4IsAutoFoldMenu
        {
            get { return mUIConfig4IsAutoFoldMenu; }
            set { mUIConfig4IsAutoFoldMenu = value; }
        }
        private bool mUIConfig4IsHiddenToolBar = false;
        /// <summary>
        /// 是否隐藏工具栏
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否隐藏工具栏")]
        [ModelPropertyData(DefaultValue = false)]
        public bool UIConfig4IsHiddenToolBar
        {
            get { return mUIConfig4IsHiddenToolBar; }
            set { mUIConfig4IsHiddenToolBar = value; }
        }
        private string mSpecifyRoleUIStyle = string.Empty;
        /// <summary>
        /// 应用指定角色界面风格
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应用指定角色界面风格")]
        [ModelPropertyData(DefaultValue = "")]
        public string SpecifyRoleUIStyle
        {
            get { return mSpecifyRoleUIStyle; }
            set { mSpecifyRoleUIStyle = value; }
        }
        private bool mIsStandard = false;
        /// <summary>
        /// 是否系统标准
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否系统标准")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsStandard
        {
            get { return mIsStandard; }
            set { mIsStandard = value; }
        }
        /// <summary>
        /// The field starts as true, so a freshly constructed Role is enabled until a value is set
        /// or read from a row.
        /// </summary>
        private bool mIsEnable = true;
        /// <summary>
        /// 是否启用角色
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否启用角色")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsEnable
        {
            get { return mIsEnable; }
            set { mIsEnable = value; }
        }
        /// <summary>
        /// Holds the whole list of activity codes as one string of up to 500 characters; nothing in
        /// this class splits or checks it.
        /// </summary>
        private string mImplActivityCodes = string.Empty;
        /// <summary>
        /// 角色参与的实施作业编号列表
        /// </summary>
        [ModelPropertyCommon(ChinaName = "角色参与的实施作业编号列表")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string ImplActivityCodes
        {
            get { return mImplActivityCodes; }
            set { mImplActivityCodes = value; }
        }
        #endregion
        #region Method
        public Role()
        {
        }
        #region Common
        /// <summary>
        /// Returns the plain Name for codes below 60000 and appends "（自定）" at or above it; for
        /// example, Code 1001 with Name "Admin" gives "Admin", and Code 60000 gives "Admin（自定）".
        /// </summary>
        public override string ToString()
        {
            if (mCode < 60000)
                return string.Format("{0}", Name);
            else
                return string.Format("{0}（自定）", Name);
        }
        #region AE_GetModelInstance
        /// <summary>
        /// Builds a Role from a row that has every column named below, reading by column name, so
        /// column order in the row does not matter. Returns null instead of throwing if any value
        /// is missing or of the wrong type.
        /// </summary>
        public static Role AE_GetModelInstance(DataRow row)
        {
            try
            {
                Role item = new Role();
                // Marks the instance as already stored, as opposed to a Role built with the
                // constructor.
                item.IsNew = false;
                // Goes through the column's text form, so a GUID column or a GUID string both
                // parse; a missing or malformed Id throws and falls into the catch.
                item.Id = new Guid(row["Id"].ToString());
                // The direct casts need the exact CLR type: an int column for Code and bit columns
                // for the flags. A DBNull or a different numeric type throws InvalidCastException,
                // which makes the whole row come back as null.
                item.Code = (int)row["Code"];
                item.Name = row["Name"].ToString();
                item.NameInID = row["NameInID"].ToString();
                item.Conditions4Version = row["Conditions4Version"].ToString();
                item.Conditions4EPA = row["Conditions4EPA"].ToString();
                item.IsRelatedToProduceFlow = (bool)row["IsRelatedToProduceFlow"];
                item.ProduceFlow4In = row["ProduceFlow4In"].ToString();
                item.ProduceFlow4Self = row["ProduceFlow4Self"].ToString();
                item.ProduceFlow4Out = row["ProduceFlow4Out"].ToString();
                item.UIConfig4IsAutoFoldMenu = (bool)row["UIConfig4IsAutoFoldMenu"];
                item.UIConfig4IsHiddenToolBar = (bool)row["UIConfig4IsHiddenToolBar"];
                item.SpecifyRoleUIStyle = row["SpecifyRoleUIStyle"].ToString();
                item.IsStandard = (bool)row["IsStandard"];
                item.IsEnable = (bool)row["IsEnable"];
                item.ImplActivityCodes = row["ImplActivityCodes"].ToString();
                // These three audit values are set through members this class does not declare,
                // and they are cast like the others: datetime to DateTime, a 64-bit value to long
                // and a 32-bit value to int.
                item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                item.Sys4Version = (long)row["Sys4Version"];
                item.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return item;
            }
            catch (Exception ex)
            {
                // The failure is recorded under this tag and swallowed, so callers only see null
                // and must check for it.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_Role.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Converts every row in order into an untyped ArrayList. Rows that fail conversion are
        /// left out, so the count can be lower than table.Rows.Count.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow dr in table.Rows)
                {
                    Role item = AE_GetModelInstance(dr);
                    if (item != null)
                        list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // Reached for example when table is null; the null result then differs from an
                // empty table, which returns an empty list.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_Role.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Same conversion as the ArrayList overload but returns a typed list, again skipping rows
        /// that fail and returning null if the table itself cannot be read.
        /// </summary>
        public static IList<Role> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Role> list = new List<Role>();
                foreach (DataRow dr in table.Rows)
                {
                    Role item = AE_GetModelInstance(dr);
                    if (item != null)
                        list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_Role.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion
        #region SqlString
        public override string AE_GetInsertSqlString()
        {
            string strT, strV;
            // Columns and @-placeholders are paired by position across these two format strings,
            // so adding or moving a column means editing both in the same slot and adding a
            // parameter below.
            strT = string.Format("INSERT INTO [GSS_Role] ({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18})", "[Id]", "[Code]", "[Name]", "[NameInID]", "[Conditions4Version]", "[Conditions4EPA]", "[IsRelatedToProduceFlow]", "[ProduceFlow4In]", "[ProduceFlow4Self]", "[ProduceFlow4Out]", "[UIConfig4IsAutoFoldMenu]", "[UIConfig4IsHiddenToolBar]", "[SpecifyRoleUIStyle]", "[IsStandard]", "[IsEnable]", "[ImplActivityCodes]", "[Sys4CreateTime]", "[Sys4Version]", "[Sys4EditVersion]");
            strV = string.Format(" VALUES ({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18})", "@Id", "@Code", "@Name", "@NameInID", "@Conditions4Version", "@Conditions4EPA", "@IsRelatedToProduceFlow", "@ProduceFlow4In", "@ProduceFlow4Self", "@ProduceFlow4Out", "@UIConfig4IsAutoFoldMenu", "@UIConfig4IsHiddenToolBar", "@SpecifyRoleUIStyle", "@IsStandard", "@IsEnable", "@ImplActivityCodes", "@Sys4CreateTime", "@Sys4Version", "@Sys4EditVersion");
            return strT + strV;
        }
        /// <summary>
        /// Supplies one parameter per placeholder in the INSERT string, taking values from the
        /// current fields. Id, the version counter and the audit values come from members inherited
        /// from the base type.
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[] {
				    new SqlParameter("Id", mId), 
				    new SqlParameter("Code", mCode), 
				    new SqlParameter("Name", mName), 
				    new SqlParameter("NameInID", mNameInID), 
				    new SqlParameter("Conditions4Version", mConditions4Version), 
				    new SqlParameter("Conditions4EPA", mConditions4EPA), 
				    new SqlParameter("IsRelatedToProduceFlow", mIsRelatedToProduceFlow), 
				    new SqlParameter("ProduceFlow4In", mProduceFlow4In), 
				    new SqlParameter("ProduceFlow4Self", mProduceFlow4Self), 
				    new SqlParameter("ProduceFlow4Out", mProduceFlow4Out), 
				    new SqlParameter("UIConfig4IsAutoFoldMenu", mUIConfig4IsAutoFoldMenu), 
				    new SqlParameter("UIConfig4IsHiddenToolBar", mUIConfig4IsHiddenToolBar), 
				    new SqlParameter("SpecifyRoleUIStyle", mSpecifyRoleUIStyle), 
				    new SqlParameter("IsStandard", mIsStandard), 
				    new SqlParameter("IsEnable", mIsEnable), 
				    new SqlParameter("ImplActivityCodes", mImplActivityCodes), 
				    new SqlParameter("Sys4CreateTime", Sys4CreateTime), 
				    new SqlParameter("Sys4Version", Sys4Version), 
				    new SqlParameter("Sys4EditVersion", mSys4EditVersion)
				    };
        }
        /// <summary>
        /// Deletes exactly one row by Id, reusing the key condition so it stays in step with
        /// AE_GetPrimaryKeySqlParameters.
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [GSS_Role] Where {0}", AE_GetPrimaryKeySqlString());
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
