/*
 * Turns rows of the CRM_CustomerPoint table into CustomerPoint objects, and turns objects into
 * parameterised INSERT and DELETE statements. The row readers mark each object as already stored
 * and copy every column with direct casts. If any column fails to convert, they log the error and
 * return null. The SQL methods work in pairs: each statement text has placeholders that only its
 * matching parameter array fills. So the insert text goes with the insert parameters, and the
 * delete text goes with the primary-key parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.Data.SqlClient;
using System.Text;
using Dalsalia.GTCore;
using Dalsalia.GTException;

using Dalsalia.Data.Attributes;
using ModelPropertyCommonAttribute = Dalsalia.Data.Attributes.ModelPropertyCommonAttribute;
using ModelPropertyDataAttribute = Dalsalia.Data.Attributes.ModelPropertyDataAttribute;

namespace Wellario.EMS.Models.CRM
{
  /// <summary>
  /// The ModelData attribute names the table CRM_CustomerPoint, which the hand-written SQL strings
  /// below also use.
  /// </summary>
  [Serializable]
    [EMSModelClassSyncWhenRun]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase=true,IsNeedSyncByPage=true)]  
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [Dalsalia.Data.Attributes.ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerPoint", TableDescription = "客户积分")]
    public class CustomerPoint : EMSModelEditable
    {

       #region 字段属性 

        /// <summary>
        /// The row reader reads this back through StoneConvert&lt;int&gt; with a fallback of 0.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "连锁门店")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
       {
            get { return this.mShopCode; }
            set { this.mShopCode = value; }
       }

        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "客户编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName="CRM_Customer")]
        [EMSModelPropertyRefDelete(RefTableName="CRM_Customer",DeleteStyle_IsRemoveRecord=true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Code
        {
            get{ return this.mCode; }
            set { this.mCode = value; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "积分年份")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        public int PointYear
        {
            get{ return this.mPointYear; }
            set { this.mPointYear = value; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "消费积分")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        public long Bonus
        {
            get { return this.mBonus; }
            set { this.mBonus = value; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "储值积分")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        public long Recharge
        {
            get { return this.mRecharge; }
            set { this.mRecharge = value; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "自定义积分A")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        public long CustomA
        {
            get { return this.mCustomA; }
            set { this.mCustomA = value; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "自定义积分B")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        public long CustomB
        {
            get { return this.mCustomB; }
            set { this.mCustomB = value; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "自定义积分C")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        public long CustomC
        {
            get { return this.mCustomC; }
            set { this.mCustomC = value; }
        }

       #endregion

       #region 变量 

        /// <summary>
        /// The backing fields start at the same values the ModelPropertyData attributes declare as
        /// defaults: an empty code and zero for every number.
        /// </summary>
        private String mCode=string.Empty;
        private int mShopCode = 0;
        private int mPointYear = 0;
        private long mBonus = 0;
        private long mRecharge = 0;
        private long mCustomA = 0;
        private long mCustomB = 0;
        private long mCustomC = 0;
       #endregion

       #region 构造函数 
   
        public CustomerPoint() 
        {
        }

       #endregion

       #region 应用扩展:DataRow*DataTable*SqlString*SqlParameter  
        
        /// <summary>
        /// Builds an object for a row that already exists, so IsNew is false. Direct unboxing casts
        /// throw on DBNull or on a different numeric type; for example, a boxed int cast to long
        /// throws. The catch then logs the error and returns null.
        /// </summary>
        public static CustomerPoint AE_GetModelInstance(DataRow row)
        {
           try
           {
                CustomerPoint tModelInstance = new CustomerPoint();
                tModelInstance.IsNew           = false;
                // Id goes through ToString and the Guid constructor, so either a Guid column or a
                // string in Guid format is accepted.
                tModelInstance.Id              =   new Guid(row["Id"].ToString()); 
                tModelInstance.Code            = row["Code"].ToString();
                tModelInstance.PointYear       =   (int)(row["PointYear"]);
                tModelInstance.Bonus           =   (long)(row["Bonus"]);
                tModelInstance.Recharge        =   (long)(row["Recharge"]);
                tModelInstance.CustomA         =   (long)(row["CustomA"]);
                tModelInstance.CustomB         =   (long)(row["CustomB"]);
                tModelInstance.CustomC         =   (long)(row["CustomC"]);
                // ShopCode is the only column read through a converter with a fallback value
                // instead of a direct cast.
                tModelInstance.ShopCode        = DataConvertHelper.StoneConvert<int>(row["ShopCode"],0);
                tModelInstance.Sys4CreateTime  =   (DateTime)(row["Sys4CreateTime"]);
                tModelInstance.Sys4Version     =   (long)(row["Sys4Version"]);
                tModelInstance.Sys4EditVersion =   (int)(row["Sys4EditVersion"]);
                return tModelInstance;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex,"CRM_CustomerPoint.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// The single-row method catches its own errors, so a bad row is left out and the
        /// loop goes on. An empty table gives an empty list. A null table throws on Rows; the catch
        /// here turns that into null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
           try
           {
                ArrayList tList = new ArrayList(); 
                foreach (DataRow row in table.Rows)
                {
                            if (AE_GetModelInstance(row) is CustomerPoint item) tList.Add(item);
                }
                return tList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex,"CRM_CustomerPoint.AE_GetModelInstance(DataTable table)");
                return null; 
            }
        }
        
        /// <summary>
        /// Same loop as the ArrayList overload, but it builds a typed list; rows that fail
        /// conversion are likewise left out.
        /// </summary>
        public static IList<CustomerPoint> AE_GetModelInstanceIList(DataTable table)
        {
           try
           {
                IList<CustomerPoint> tList = new List<CustomerPoint>(); 
                foreach (DataRow row in table.Rows)
                {
                           if (AE_GetModelInstance(row) is CustomerPoint item) tList.Add(item);
                }
                return tList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_CustomerPoint.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// Placeholders are bound by name to the array from AE_GetInsertSqlParameters. A column
        /// added here needs a parameter with the same name there.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {   
            return @"INSERT INTO [CRM_CustomerPoint] ([Id],[Code],[PointYear],[Bonus],[Recharge],[CustomA],[CustomB],[CustomC],[ShopCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@PointYear,@Bonus,@Recharge,@CustomA,@CustomB,@CustomC,@ShopCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each value is bound as given, and SqlParameter infers the SQL type from the .NET
            // type: long fields become bigint and int fields become int.
            return new [] {new SqlParameter("Id",mId)
                          ,new SqlParameter("Code",mCode)
                          ,new SqlParameter("PointYear",mPointYear)
                          ,new SqlParameter("Bonus",mBonus)
                          ,new SqlParameter("Recharge",mRecharge)
                          ,new SqlParameter("CustomA",mCustomA)
                          ,new SqlParameter("CustomB",mCustomB)
                          ,new SqlParameter("CustomC",mCustomC)
                          ,new SqlParameter("ShopCode",mShopCode)
                          ,new SqlParameter("Sys4CreateTime",Sys4CreateTime)
                          ,new SqlParameter("Sys4Version",Sys4Version)
                          ,new SqlParameter("Sys4EditVersion",mSys4EditVersion)
                          };
        }
        public override String AE_GetDeleteSqlString()
        { 
            return string.Format("Delete From [CRM_CustomerPoint] Where {0}",AE_GetPrimaryKeySqlString()); 
        }
 
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id matches the placeholder in AE_GetPrimaryKeySqlString, not the @Id
            // that the insert uses.
            return new [] {new SqlParameter("PK_Id",mId)};
        }
        
        public override string AE_GetPrimaryKeySqlString()
        {
            // With one key column the result is always [Id]=@PK_Id; the trims and the comma
            // removal leave that string unchanged.
            StringBuilder tSb = new StringBuilder();
            tSb.Append("[Id]=@PK_Id");
  
            return tSb.ToString().Trim().TrimEnd(',').Trim();
        }
       #endregion
    }
}
