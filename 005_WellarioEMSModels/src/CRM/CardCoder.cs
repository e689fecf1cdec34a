/*
 * Maps one row of the CRM_CardCoder table onto an editable model object; a row holds a spec code,
 * a current serial number, a byte step and a flag for skipping unfriendly numbers. Static
 * factories turn a DataRow or DataTable into instances and mark each one as already stored; on
 * failure they log the error through ExceptionHelper and return null instead of throwing.
 * Overrides supply the parameterised INSERT and DELETE text and the matching SqlParameter arrays,
 * which read the private backing fields directly. The delete statement is built from the
 * primary-key condition, so the condition string and the key parameter array must use the same
 * placeholder name.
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
using Newtonsoft.Json;

namespace Wellario.EMS.Models.CRM
{
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CardCoder", TableDescription = "卡片编码")]
    public class CardCoder : EMSModelEditable
    {
        #region （属性及变量）

        [ModelPropertyCommon(ChinaName = "规格编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string SpecCode
        {
            get { return mSpecCode; }
            set { mSpecCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "当前序号")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public int CurrentSN
        {
            get { return mCurrentSN; }
            set { mCurrentSN = value; }
        }

        [ModelPropertyCommon(ChinaName = "步长值")]
        [ModelPropertyData(DefaultValue = 1, IsAllowNull = false)]
        public byte Step
        {
            get { return mStep; }
            set { mStep = value; }
        }

        [ModelPropertyCommon(ChinaName = "是否跳过非友好数字")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public bool IsPassNotGood
        {
            get { return mIsPassNotGood; }
            set { mIsPassNotGood = value; }
        }

        private String mSpecCode = String.Empty;
        private int mCurrentSN = 0;
        private byte mStep = 0;
        private bool mIsPassNotGood = false;
        #endregion

        #region （构造与析构）

        public CardCoder()
            : base()
        { }

        #endregion

        #region （自定义数据库操作函数）

        /// <summary>
        /// 功能：构建CardCoder实例
        /// </summary>
        /// <param name="row">要生成对象的数据行</param>
        /// <returns>CardCoder的实例形式</returns>
        public static CardCoder AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                CardCoder result = new CardCoder();
                {
                    // Rows come from the database, so the instance is flagged as not new. A direct
                    // cast below that meets DBNull or a different column type throws, and the
                    // catch then returns null rather than a half-filled object.
                    result.IsNew = false;
                    // Going through ToString lets the column be either a uniqueidentifier or its
                    // text form; a string that is not a valid GUID throws FormatException and ends
                    // in the catch.
                    result.Id = new System.Guid(row["Id"].ToString());
                    result.SpecCode = row["SpecCode"].ToString();
                    result.CurrentSN = (int)row["CurrentSN"];
                    // Step alone goes through DataConvertHelper, with 0 passed as the default,
                    // instead of the direct cast used for the other columns.
                    result.Step = DataConvertHelper.StoneConvert<System.Byte>(row["Step"], default(System.Byte));
                    result.IsPassNotGood = (bool)row["IsPassNotGood"];
                    result.Sys4Version = (long)row["Sys4Version"];
                    result.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                    result.Sys4EditVersion = (int)row["Sys4EditVersion"];
                }
                return result;
            }
            catch (Exception error)
            {
                ExceptionHelper.RecordException(error, "CRM_CardCoder.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 功能：构建CardCoder实例
        /// </summary>
        /// <param name="table">要生成对象的数据表</param>
        /// <returns>CardCoder的实例形式集合</returns>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                ArrayList resultList = new ArrayList();
                foreach (DataRow dr in table.Rows)
                {
                    // The type pattern drops rows whose conversion returned null. A table of 5
                    // rows with 1 bad row yields a list of 4, and the bad row shows up only in the
                    // exception log.
                    if (AE_GetModelInstance(dr) is CardCoder item) resultList.Add(item);
                }
                return resultList;
            }
            catch (Exception error)
            {
                // Reached when the table itself is null or its rows cannot be enumerated, so
                // callers must check for null as well as for an empty list.
                ExceptionHelper.RecordException(error, "CRM_CardCoder.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 功能：构建CardCoder实例列表
        /// </summary>
        /// <param name="table">要生成对象的数据表</param>
        /// <returns>CardCoder的实例形式列表</returns>
        public static IList<CardCoder> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                IList<CardCoder> resultList = new List<CardCoder>();
                foreach (DataRow dr in table.Rows)
                {
                    // Filters out failed rows the same way as the ArrayList overload, but the
                    // result is typed, so callers need no casts.
                    if (AE_GetModelInstance(dr) is CardCoder item) resultList.Add(item);
                }
                return resultList;
            }
            catch (Exception error)
            {
                ExceptionHelper.RecordException(error, "CRM_CardCoder.AE_GetModelInstanceIList");
                return null;
            }
        }


        /// <summary>
        /// 功能:获取插入数据库对象数据的SQL字符串
        /// </summary>
        /// <returns>返回SQL字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            return ("INSERT INTO [CRM_CardCoder] ([Id],[SpecCode],[CurrentSN],[Step],[IsPassNotGood],[Sys4Version],[Sys4CreateTime],[Sys4EditVersion]) VALUES (@Id,@SpecCode,@CurrentSN,@Step,@IsPassNotGood,@Sys4Version,@Sys4CreateTime,@Sys4EditVersion)");
        }
        /// <summary>
        /// 功能:获取插入数据库对象时，初始化SqlPrameter数组的内容
        /// </summary>
        /// <returns>返回SqlPrameter的数组对象</returns>
        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter order follows the column list in the INSERT text, and each name matches a
            // placeholder there. Adding a column means changing both the SQL string and this
            // array.
            SqlParameter[] paras = new SqlParameter[]{
                        new SqlParameter("Id", this.mId)
                        ,new SqlParameter("SpecCode", this.mSpecCode)
                        ,new SqlParameter("CurrentSN", this.mCurrentSN)
                        ,new SqlParameter("Step", this.mStep)
                        ,new SqlParameter("IsPassNotGood", this.mIsPassNotGood)
                        ,new SqlParameter("Sys4Version", this.mSys4Version)
                        ,new SqlParameter("Sys4CreateTime", this.mSys4CreateTime)
                        ,new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
            };
            return paras;
        }


        /// <summary>
        /// 功能:获取删除数据库对象数据的SQL字符串
        /// </summary>
        /// <returns>返回SQL字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so running this statement
            // needs the PK_Id parameter from AE_GetPrimaryKeySqlParameters attached.
            return string.Format("Delete From [CRM_CardCoder] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 功能:获取删除数据库对象时，初始化SqlPrameter数组的内容
        /// </summary>
        /// <returns>返回SqlPrameter的数组对象</returns>
        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Named PK_Id, distinct from the insert's Id parameter. It must keep matching @PK_Id
            // in AE_GetPrimaryKeySqlString, or SQL Server rejects the delete with an undeclared
            // scalar variable.
            return new SqlParameter[] { new SqlParameter("PK_Id", this.mId) };
        }

        /// <summary>
        /// 功能:获取该类主键条件的函数
        /// </summary>
        /// <returns>返回该类的主键条件</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The condition keys on Id alone and ignores Sys4Version and every other column.
            return ("[Id]=@PK_Id");
        }
        #endregion
    }
}
