/*
 * Holds the numbering rule for one kind of document, keyed by Code, and builds it from rows of the
 * GSS_InfoSpec table. The single-row reader is the only place that reads fields from data. Both
 * table readers call it, so a row that fails to convert is left out of their result. Only
 * Code and the four rule settings are read, and no Id or version values are taken from the row.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data.Models;
using Dalsalia.Data.Attributes;
using System.Collections;
using System.Collections.Generic;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 资料编码
	/// </summary>
	[Serializable]
	[EMSModelClassBuffer(IsBufferedInClient=true, IsBufferedInServer=true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_InfoSpec", TableDescription = "资料编码")]
	public class InfoSpec:Model
	{	
		#region Public Properties

		/// <summary>
		/// 资料编号
		/// </summary>
		[ModelPropertyCommon(ChinaName = "资料编号")]
		[ModelPropertyData(IsPrimaryKey= true, IsAllowNull=false, DefaultValue="", DataLength=100)]
		public string Code
		{
			get { return mCode;}
			set { mCode = value;}
		}
        
		/// <summary>
		/// 编号长度
		/// </summary>
		[ModelPropertyCommon(ChinaName = "编号长度")]
		[ModelPropertyData(DefaultValue=0)]
		public int Length
		{
			get { return mLength;}
			set { mLength = value;}
		}
        
		/// <summary>
		/// 是否自动跳过带4的编号
		/// </summary>
		[ModelPropertyCommon(ChinaName = "是否自动跳过带4的编号")]
		[ModelPropertyData(DefaultValue=false)]
		public bool IsAutoPassUnHappyNumber
		{
			get { return mIsAutoPassUnHappyNumber;}
			set { mIsAutoPassUnHappyNumber = value;}
		}
        
		/// <summary>
		/// 编号步长
		/// </summary>
		[ModelPropertyCommon(ChinaName = "编号步长")]
		[ModelPropertyData(DefaultValue=0)]
		public int Step
		{
			get { return mStep;}
			set { mStep = value;}
		}
        
		/// <summary>
		/// 是否带门店编号
		/// </summary>
		[ModelPropertyCommon(ChinaName = "是否带门店编号")]
		[ModelPropertyData(DefaultValue=true)]
		public bool IsStartWithShopCode
		{
			get { return mIsStartWithShopCode;}
			set { mIsStartWithShopCode = value;}
		}
        
		#endregion
		
		#region Fields

		/// <summary>
		/// A new rule starts with zero length and step, does not skip numbers containing 4, and has
		/// the shop code prefix on, matching the DefaultValue attributes.
		/// </summary>
		private string mCode = String.Empty;
		private int mLength = 0;
		private bool mIsAutoPassUnHappyNumber = false;
		private int mStep = 0;
		private bool mIsStartWithShopCode = true;

		#endregion // End of Fields

        #region AE

        public InfoSpec()
            : base()
        {
        }

        /// <summary>
        /// get a instance
        /// </summary>
        /// <param name="row">row value</param>
        /// <returns>instance</returns>
        public static InfoSpec AE_GetModelInstance(DataRow row)
        {
            InfoSpec res = new InfoSpec();

            try
            {
                // Marks the rule as loaded from storage rather than newly created.
                res.IsNew = false;
                res.Code =  row["Code"].ToString();
                // These unboxing casts need int columns for Length and Step and bit columns for
                // the two flags. A NULL in any of them arrives as DBNull, the cast throws, and the
                // whole row returns null instead of falling back to the field defaults.
                res.Length =  (int)row["Length"];
                res.IsAutoPassUnHappyNumber =  (bool)row["IsAutoPassUnHappyNumber"];
                res.Step =  (int)row["Step"];
                res.IsStartWithShopCode =  (bool)row["IsStartWithShopCode"];

                return res;
            }
            catch (Exception ex)
            {
                // The error is recorded and swallowed, so callers must test for null.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_InfoSpec.AE_GetModelInstance");
                return null;
            }
        }

        public static  ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList res = new ArrayList();
                // A bad row does not end the loop. For example, two rows where the first has a
                // NULL Step produce [rule]. Only failures outside the row method, such as a
                // null table, reach the catch and make the whole result null.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is InfoSpec item) res.Add(item);
                }
                return res;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_InfoSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// get a instance
        /// </summary>
        /// <param name="table">数据源的表</param>
        /// <returns>泛型列表</returns>
        public static IList<InfoSpec> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // This typed list is built the same way as the ArrayList, so it also leaves out
                // bad rows.
                IList<InfoSpec> res = new List<InfoSpec>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is InfoSpec item) res.Add(item);
                }
                return res;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "GSS_InfoSpec.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
    } // End of Class
} // End of namspace
