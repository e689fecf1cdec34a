/*
 * Editable model for one row of CRM_CustomerLabelSpec, whose class attributes set ID rebuilding,
 * client and server buffering, and join and run sync behaviour. The static AE_GetModelInstance
 * overloads build instances from a DataRow or DataTable, and each loaded instance is marked IsNew
 * = false. The instance methods supply the SQL and parameters for insert, delete and primary-key
 * matching, all tied to the Id column. ToString formats the label for display according to Type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户标签配置
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(TableName = @"CRM_CustomerLabelSpec", DatabaseAppName = @"Wellario.EMS.Models", TableDescription = @"客户标签配置")]
    public class CustomerLabelSpec : EMSModelEditable
    {
        #region 构造方法

        public CustomerLabelSpec()
        {
            
        }
        
        /// <summary>
        /// 重载ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Type selects the display form. With 2, a flexible term, ExtValue is a day count:
            // Name "VIP" with ExtValue "30" gives "[灵活期限] VIP（30天）", and an empty ExtValue gives
            // "（自定日期）". With 1, a fixed term, ExtValue is printed as is. Any other value,
            // including the default 0, is shown as permanent.
            if (this.Type == 2)
            {
                if (string.IsNullOrEmpty(this.ExtValue)) return $@"[灵活期限] {this.Name}（自定日期）";
                else return $@"[灵活期限] {this.Name}（{this.ExtValue}天）";
            }
            else if (this.Type == 1)
            {
                // ExtValue is inserted unchanged here; an empty ExtValue shows as "（）".
                return $@"[固定期限] {this.Name}（{this.ExtValue}）";
            }
            else
            {
                return $@"[永久有效] {this.Name}";
            }
        }
        
        #endregion
        
        #region 属性
        /// <summary>
        /// 标签编号
        /// </summary>
        [ModelPropertyDataAttribute(DataLength=100, IsAllowNull=false, IsUnique = true, DefaultValue = @"")]
        [ModelPropertyCommonAttribute(ChinaName = @"标签编号")]
        public string Code { 
            get { return this.mCode; } 
            set { this.mCode = value; }
        }
        private string mCode = string.Empty;
        
        /// <summary>
        /// 标签类型
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull=false, DefaultValue = 0)]
        [ModelPropertyCommonAttribute(ChinaName = @"标签类型")]
        public int Type { 
            get { return this.mType; } 
            set { this.mType = value; }
        }
        /// <summary>
        /// A default of 0 makes a new label fall into ToString's permanent branch.
        /// </summary>
        private int mType = 0;
        
        /// <summary>
        /// 标签名称
        /// </summary>
        [ModelPropertyDataAttribute(DataLength=100, IsAllowNull=false, IsUnique = true, DefaultValue = @"")]
        [ModelPropertyCommonAttribute(ChinaName = @"标签名称")]
        public string Name { 
            get { return this.mName; } 
            set { this.mName = value; }
        }
        private string mName = string.Empty;
        
        /// <summary>
        /// 显示颜色
        /// </summary>
        [ModelPropertyDataAttribute(DataLength=100, IsAllowNull=false, DefaultValue = @"Black")]
        [ModelPropertyCommonAttribute(ChinaName = @"显示颜色")]
        public string Color { 
            get { return this.mColor; } 
            set { this.mColor = value; }
        }
        /// <summary>
        /// The field initializer "Black" matches the attribute's DefaultValue, so new objects and
        /// new rows agree.
        /// </summary>
        private string mColor = "Black";
        
        /// <summary>
        /// 标签扩展
        /// </summary>
        [ModelPropertyDataAttribute(DataLength=100, DefaultValue = @"")]
        [ModelPropertyCommonAttribute(ChinaName = @"标签扩展")]
        public string ExtValue { 
            get { return this.mExtValue; } 
            set { this.mExtValue = value; }
        }
        /// <summary>
        /// ExtValue is free text. ToString reads it as days for Type 2 and shows it raw for Type 1.
        /// </summary>
        private string mExtValue = string.Empty;
        
        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyDataAttribute(DataLength=100, DefaultValue = @"")]
        [ModelPropertyCommonAttribute(ChinaName = @"说明备注")]
        public string Remark { 
            get { return this.mRemark; } 
            set { this.mRemark = value; }
        }
        private string mRemark = string.Empty;
        
        /// <summary>
        /// 互斥标签
        /// </summary>
        [ModelPropertyDataAttribute(DataLength=200, DefaultValue = @"")]
        [ModelPropertyCommonAttribute(ChinaName = @"互斥标签")]
        public string ConfickLabCodes { 
            get { return this.mConfickLabCodes; } 
            set { this.mConfickLabCodes = value; }
        }
        /// <summary>
        /// The conflicting-label codes are stored and loaded as one string of up to 200 characters,
        /// read and written without parsing.
        /// </summary>
        private string mConfickLabCodes = string.Empty;
        #endregion
        
        #region 静态方法
        #region 静态添加方法
        /// <summary>
        /// 静态添加方法(重要提示)
        /// </summary>
        /// <param name="row">数据行对象，其本质是DataRow</param>
        /// <returns>若成功则返回模型对象，反之则返回空</returns>
        public static CustomerLabelSpec AE_GetModelInstance(System.Data.DataRow row)
        {
            // Any failure here is caught, logged and turned into a null return: a missing column,
            // an unparsable Id, or a DBNull in a cast field. The (int), (long) and (DateTime)
            // casts are unboxing casts, so a column of another numeric type, such as a decimal
            // Type, throws InvalidCastException. String columns use ToString(), which gives "" for
            // DBNull, so NULL text fields load as empty strings.
            try
            {
                //声明模型对象
                CustomerLabelSpec tResult = new CustomerLabelSpec();

                //初始化数据
                tResult.IsNew = false;
                /*主键*/ tResult.Id = new Guid(row["Id"].ToString());
                /*标签编号*/ tResult.Code = row["Code"].ToString();
                /*标签类型*/ tResult.Type = (int)row["Type"];
                /*标签名称*/ tResult.Name = row["Name"].ToString();
                /*显示颜色*/ tResult.Color = row["Color"].ToString();
                /*标签扩展*/ tResult.ExtValue = row["ExtValue"].ToString();
                /*说明备注*/ tResult.Remark = row["Remark"].ToString();
                /*系统版本4*/ tResult.Sys4Version = (long)row["Sys4Version"];
                /*系统创建时间4*/ tResult.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                /*互斥标签*/ tResult.ConfickLabCodes = row["ConfickLabCodes"].ToString();
                /*系统编辑版本4*/ tResult.Sys4EditVersion = (int)row["Sys4EditVersion"];
                
                // 反馈对象
                return tResult;
             }
            catch (Exception ex)
            {
                //记录异常
                ExceptionHelper.RecordException(ex, "CRM_CustomerLabelSpec.AE_GetModelInstance");
                
                //反馈失败
                return null;
            }
        }
        
        /// <summary>
        /// 静态添加方法
        /// </summary>
        /// <param name="table">数据表对象，其本质是DataTable</param>
        /// <returns>若成功则返回ArrayList，反之则返回空</returns>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {

            // Converts each row with the DataRow overload. A null table makes the loop throw,
            // which is logged and returns null.
            try
            {

                ArrayList tResult = new ArrayList();

                foreach(System.Data.DataRow tRow in table.Rows)
                {
                    // The pattern match drops rows whose conversion returned null (already
                    // logged), so the list can be shorter than table.Rows.Count.
                    if (AE_GetModelInstance(tRow) is CustomerLabelSpec item) tResult.Add(item);
                }
                return tResult;
                
            }
            catch (Exception ex)
            {
                //记录异常
                ExceptionHelper.RecordException(ex, "CRM_CustomerLabelSpec.AE_GetModelInstance(DataTable table)");
                
                //反馈失败
                return null;
            }

        }
        
        /// <summary>
        /// 静态添加方法
        /// </summary>
        /// <param name="table">数据表对象，其本质是DataTable</param>
        /// <returns>若成功则返回IList<CustomerLabelSpec>，反之则返回空</returns>
        public static IList<CustomerLabelSpec> AE_GetModelInstanceIList(System.Data.DataTable table)
        {

            // Same row-by-row conversion as the ArrayList overload, but returns a typed List; a
            // null table still gives null.
            try
            {

                IList<CustomerLabelSpec> tResult = new List<CustomerLabelSpec>();

                foreach (System.Data.DataRow tRow in table.Rows)
                {
                    // Failed rows are skipped here as well, so callers can't match list positions
                    // to table rows.
                    if (AE_GetModelInstance(tRow) is CustomerLabelSpec item) tResult.Add(item);
                }
                return tResult;
                
            }
            catch (Exception ex)
            {
                // 记录异常
                ExceptionHelper.RecordException(ex, "CRM_CustomerLabelSpec.AE_GetModelInstanceIList");
                
                // 反馈失败
                return null;
            }

        }
        #endregion
        #endregion
        
        #region 实例方法及属性
        #region 新增相关方法及属性
        /// <summary>
        /// 获取当前实例的插入Sql语句
        /// </summary>
        /// <returns>插入的Sql语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // The eleven columns and the eleven @ placeholders must stay in the same order. Their
            // names must match the parameters from AE_GetInsertSqlParameters.
            return
                "INSERT INTO [CRM_CustomerLabelSpec] ([Id],[Code],[Type],[Name],[Color],[ExtValue],[Remark],[Sys4Version],[Sys4CreateTime],[ConfickLabCodes],[Sys4EditVersion])" +
                " VALUES (@Id,@Code,@Type,@Name,@Color,@ExtValue,@Remark,@Sys4Version,@Sys4CreateTime,@ConfickLabCodes,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取当前实例插入的Sql参数集合
        /// </summary>
        /// <returns>Sql参数集合</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come straight from the backing fields, not the properties. An empty text
            // field is sent as "", not as NULL.
            return
                new System.Data.SqlClient.SqlParameter[] {
                /*主键*/new System.Data.SqlClient.SqlParameter("Id",mId),
                /*标签编号*/new System.Data.SqlClient.SqlParameter("Code",mCode),
                /*标签类型*/new System.Data.SqlClient.SqlParameter("Type",mType),
                /*标签名称*/new System.Data.SqlClient.SqlParameter("Name",mName),
                /*显示颜色*/new System.Data.SqlClient.SqlParameter("Color",mColor),
                /*标签扩展*/new System.Data.SqlClient.SqlParameter("ExtValue",mExtValue),
                /*说明备注*/new System.Data.SqlClient.SqlParameter("Remark",mRemark),
                /*系统版本4*/new System.Data.SqlClient.SqlParameter("Sys4Version",mSys4Version),
                /*系统创建时间4*/new System.Data.SqlClient.SqlParameter("Sys4CreateTime",mSys4CreateTime),
                /*互斥标签*/new System.Data.SqlClient.SqlParameter("ConfickLabCodes",mConfickLabCodes),
                /*系统编辑版本4*/new System.Data.SqlClient.SqlParameter("Sys4EditVersion",mSys4EditVersion)};
        }
        #endregion

        #region 删除相关方法及属性
        /// <summary>
        /// 获取当前实例的删除Sql语句
        /// </summary>
        /// <returns>删除的Sql语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause reuses the @PK_Id placeholder, so run this statement with
            // AE_GetPrimaryKeySqlParameters.
            return @"Delete From [CRM_CustomerLabelSpec] Where " + this.AE_GetPrimaryKeySqlString();
        }
        #endregion

        #region 主键相关方法及属性
        /// <summary>
        /// 获取当前实例的主键Sql参数集合
        /// </summary>
        /// <returns>主键的sql参数集合</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id matches the placeholder in AE_GetPrimaryKeySqlString and differs from
            // the Id used by the insert.
            return new SqlParameter[] {new SqlParameter("PK_Id", mId)};
        }

        /// <summary>
        /// 获取当前实例的主键Sql语句
        /// </summary>
        /// <returns>主键的Sql语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Matches exactly one row, because the clause compares only the Id primary key.
            return @"[Id]=@PK_Id";
        }
        #endregion
        #endregion
    }
}
