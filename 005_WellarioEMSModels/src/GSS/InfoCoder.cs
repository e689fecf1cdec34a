/*
 * Maps rows of the GSS_InfoCoder table, which keeps one running Counter per Code, to InfoCoder
 * objects, and supplies the SQL to store or remove them. Reading goes row by row through
 * AE_GetModelInstance(DataRow), which both table methods call, so a row that fails to convert
 * is left out instead of stopping the list. Insert and delete are keyed on the Id value.
 * The insert text and its parameter array must name the same six columns, and the delete text must
 * be run with the primary key parameters.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System.Collections;
using System.Collections.Generic;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 资料编码
	/// </summary>
	[Serializable]
	[EMSModelClassOperate(IsRebuildIDWhenInitialize=true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_InfoCoder", TableDescription = "资料编码")]
	public class InfoCoder : EMSModelEditable
	{	
		#region Public Properties

		/// <summary>
		/// 规格编号
		/// </summary>
		[ModelPropertyCommon(ChinaName = "规格编号")]
		[ModelPropertyData(IsAllowNull=false, DefaultValue="", DataLength=100)]
		public string Code
		{
			get { return mCode;}
			set { mCode = value;}
		}

		/// <summary>
		/// 自动计数
		/// </summary>
		[ModelPropertyCommon(ChinaName = "自动计数")]
		[ModelPropertyData(DefaultValue=0)]
		public Int64 Counter
		{
			get { return mCounter;}
			set { mCounter = value;}
		}

		#endregion
		
		#region Fields

		/// <summary>
		/// A new record starts with an empty code and a counter of zero, matching the DefaultValue
		/// attributes on Code and Counter.
		/// </summary>
		private string mCode = String.Empty;
		private Int64 mCounter = 0;

		#endregion // End of Fields

        #region AE
        public InfoCoder()
            : base()
        {
        }

        /// <summary>
        /// get a instance
        /// </summary>
        /// <param name="row">row value</param>
        /// <returns>instance</returns>
        public static new InfoCoder AE_GetModelInstance(DataRow row)
        {
            InfoCoder res = new InfoCoder();

            try
            {
                // Marks the object as loaded from storage rather than newly created.
                res.IsNew = false;
                // Id is parsed from its string form, so text that is not a valid Guid throws here
                // and the method returns null.
                res.Id =  new Guid(row["Id"].ToString());
                res.Code =  row["Code"].ToString();
                // These unboxing casts need exact column types: bigint for Counter and
                // Sys4Version, int for Sys4EditVersion. A NULL Counter arrives as DBNull, the cast
                // throws, and the whole row yields null.
                res.Counter =  (Int64)row["Counter"];
                res.Sys4CreateTime =  (DateTime)row["Sys4CreateTime"];
                res.Sys4Version =  (Int64)row["Sys4Version"];
                res.Sys4EditVersion =  (int)row["Sys4EditVersion"];
                return res;
            }
            catch (Exception ex)
            {
                // The failure is recorded and swallowed, so callers must check for a null result.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_InfoCoder.AE_GetModelInstance");
                return null;
            }
        }

        public static new ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList res = new ArrayList();
                // The row method catches its own errors, so a bad row is left out instead of ending
                // the loop. For example, a three-row table whose second row has a NULL Counter
                // gives [record, record]. Only failures outside the row method, such as a
                // null table, reach the catch below.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is InfoCoder item) res.Add(item);
                }
                return res;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_InfoCoder.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// get a instance
        /// </summary>
        /// <param name="table">数据源的表</param>
        /// <returns>泛型列表</returns>
        public static new IList<InfoCoder> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // This list is built the same way as the ArrayList, so it also leaves out bad
                // rows.
                IList<InfoCoder> res = new List<InfoCoder>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is InfoCoder item) res.Add(item);
                }
                return res;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_InfoCoder.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// AE_GetInsertSqlString
        /// </summary>
        /// <returns>Insert Sql</returns>
        public override  string AE_GetInsertSqlString()
        {
            return "INSERT INTO [GSS_InfoCoder] ([Id],[Code],[Counter],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@Counter,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        /// <summary>
        /// AE_GetInsertSqlParameters
        /// </summary>
        /// <returns>Insert paras</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter names are the insert text's @ placeholders without the @ sign, so adding a
            // column means changing both methods together.
            return new SqlParameter[]{
new SqlParameter("Id",mId)
,new SqlParameter("Code",mCode)
,new SqlParameter("Counter",mCounter)
,new SqlParameter("Sys4CreateTime",Sys4CreateTime)
,new SqlParameter("Sys4Version",Sys4Version)
,new SqlParameter("Sys4EditVersion",Sys4EditVersion)};
        }

        public override string AE_GetDeleteSqlString()
        {
            // The condition comes from AE_GetPrimaryKeySqlString, so this text must be executed
            // with the parameters from AE_GetPrimaryKeySqlParameters.
            return String.Format("Delete From [GSS_InfoCoder] Where {0}", AE_GetPrimaryKeySqlString());
        }
        
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Supplies @PK_Id, the only placeholder in the key condition, from the record's Id.
            return new SqlParameter[]{
new SqlParameter("PK_Id",mId)};
        }
        
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion
    } // End of Class
} // End of namspace
