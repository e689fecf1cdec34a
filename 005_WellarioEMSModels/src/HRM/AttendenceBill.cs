/*
 * Maps one row of the HRM_AttendenceBill table to an AttendenceBill object and back, adding four
 * bill-specific columns to the common bill fields inherited from Bill. The AE_GetModelInstance
 * overloads read rows by column name. AE_GetInsertSqlString and AE_GetInsertSqlParameters must
 * name the same 33 columns. Deletion identifies the row by Code, not by Id: AE_GetDeleteSqlString
 * embeds the @PK_Code fragment from AE_GetPrimaryKeySqlString, so it must run with the parameters
 * from AE_GetPrimaryKeySqlParameters. Adding a column means changing the loader, the insert string
 * and the insert parameters together.
 */
using System;
using System.Collections.Generic;

namespace Wellario.EMS.Models.HRM
{
	/// <summary>
	/// “考勤单”业务模型类（与表 HRM_AttendenceBill 相对应）
	/// </summary>
	[Serializable()]
	[Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_AttendenceBill", TableDescription = "考勤单")]
	public class AttendenceBill : Bill
	{
		#region 构造方法

		/// <summary>
		/// 无参数的构造方法
		/// </summary>
		public AttendenceBill()
			: base()
		{
		} //end method

		#endregion
		#region property collection

		//为属性变量赋初值
		private string mTitle = string.Empty;
		/// <summary>
		/// These backing fields start as empty strings, so a new bill's getters return "" rather
		/// than null until a caller assigns null explicitly; the insert parameters read these
		/// fields directly.
		/// </summary>
		private string mTag = string.Empty;
		private string mDescription = string.Empty;
		private string mDealUserCode = string.Empty;

		/// <summary>
		/// The handling user's name is stored in its own column, and nothing in this class derives
		/// it from DealUserCode, so whoever sets the code must set the name as well.
		/// </summary>
		private string mAcc4DealUserName = string.Empty;

		/// <summary>
		/// 考勤主题（属性实现方法取自属性“考勤主题”的配置）
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "考勤主题")]
		[Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
		[EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, Client_IsFocusWhenUpdate = true)]
		[EMSModelEditControl4DXTextEdit()]
		public string Title
		{
			get
			{
				return mTitle;
			}
			set
			{
				mTitle = value;
			}
		}

		/// <summary>
		/// 考勤特征（属性实现方法取自属性“考勤特征”的配置）
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "考勤特征")]
		[Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		[EMSModelEditControl4DXTextEdit()]
		public string Tag
		{
			get
			{
				return mTag;
			}
			set
			{
				mTag = value;
			}
		}

		/// <summary>
		/// 详细说明（属性实现方法取自属性“详细说明”的配置）
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "详细说明")]
		[Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		[EMSModelEditControl4DXMemoEdit()]
		public string Description
		{
			get
			{
				return mDescription;
			}
			set
			{
				mDescription = value;
			}
		}

		/// <summary>
		/// 办理人员编号（属性实现方法取自属性“办理人员编号”的配置）
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "办理人员编号")]
		[Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		[EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“考勤单”引用当前用户，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
		[EMSModelEditControl4YTCmbUsers(Extend_PropertyName_UserName="Acc4DealUserName", IsContainEmptyUser=true, IsExcludedLeavedUser=true, IsExcludeLockedUser=true, IsOnlyCurrentShop=false)]
		public string DealUserCode
		{
			get
			{
				return mDealUserCode;
			}
			set
			{
				mDealUserCode = value;
			}
		}

		/// <summary>
		/// 办理人员名称（属性实现方法取自属性“办理人员名称”的配置）
		/// </summary>
		[Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "办理人员名称")]
		[Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		public string Acc4DealUserName
		{
			get
			{
				return mAcc4DealUserName;
			}
			set
			{
				mAcc4DealUserName = value;
			}
		}


		#endregion
		#region 应用框架引擎事件方法（如OnXXXX/If(OnXXXX)/CheckData事件方法）

		/// <summary>
		/// 初始化单据明细：在基类初始化成功后，添加一条考勤单明细
		/// </summary>
		/// <returns>初始化是否成功</returns>
        public override bool OnNewDetail()
        {
            // If the base initialisation fails, the method returns before adding anything, so a
            // false result means no attendance detail was added here.
            if (!base.OnNewDetail())
                return false;

            //添加单据明细对象
            AttendenceBillDetail detail = new AttendenceBillDetail();
            detail.DataEditBegin();
            // On success the bill holds whatever the base added plus this one
            // AttendenceBillDetail.
            this.Details.Add(detail);

            return true;
        }

		#endregion

		#region 扩展方法（在该部分编写代码）


		/// <summary>
		/// 得到一个对象实体的显示文本（单据编号/考勤主题）
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Joins the bill code and subject with a slash; for example, Code "K001" and Title
			// "Late" give "K001/Late", and an empty title gives "K001/".
			return String.Format("{0}/{1}",this.Code,this.Title);
		}

		/// <summary>
		/// 构建附件管理器根路径（格式：/业务单据/考勤单/yyyy-MM/单据编号）
		/// </summary>
		/// <returns></returns>
		public override string OnBuildEPAFileRootPath()
		{
			// Only the year and month of Sys4CreateTime are used, so every bill created in the
			// same month shares one month folder and Code separates them; changing Code later
			// yields a different path from the one already stored in EPAFileRootPath.
			return string.Format("/业务单据/{0}/{1}/{2}","考勤单",this.Sys4CreateTime.ToString("yyyy-MM"),this.Code);
		}

		/// <summary>
		/// 构建“我的关注清单”里的条目标题
		/// </summary>
		/// <returns>“我的关注清单”里的条目标题</returns>
		public override string OnBuildUserFocusItemTilte()
		{ 
			// Prefixes the bill type in brackets; for example, Title "Overtime" gives
			// "[考勤单]Overtime".
			return string.Format("[{0}]{1}", "考勤单", this.Title);
		}

		/// <summary>
		/// 从数据行中得到当前模型的实例
		/// </summary>
		public static AttendenceBill AE_GetModelInstance(System.Data.DataRow row)
		{
			try
			{
				AttendenceBill coreIns = new AttendenceBill();
                // Marks the instance as already persisted, since it is built from an existing row
                // rather than through the constructor path used for new bills.
                coreIns.IsNew = false;//标志为已保存
				// Parses the Id column's text as a Guid; text that is not a Guid throws
				// FormatException, which the catch below turns into a null result.
				coreIns.Id = new Guid(row["Id"].ToString());
				coreIns.Code = row["Code"].ToString();
				// Direct casts unbox exactly, so a DBNull or a value of another type in BusiDate,
				// the bool flags, Sys4CreateTime, Sys4Version or the int columns throws and makes
				// the whole method return null.
				coreIns.BusiDate = (DateTime)row["BusiDate"];
				coreIns.ChargeUserCode = row["ChargeUserCode"].ToString();
				coreIns.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
				// CheckUserCode is the only column given an explicit DBNull check; a database NULL
				// becomes an empty string. The insert parameters write DBNull only when the field
				// is null, so a loaded NULL is saved back as an empty string.
				if (row["CheckUserCode"] == DBNull.Value)
				{
					coreIns.CheckUserCode = string.Empty;
				}
				else
				{
				    coreIns.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(row["CheckUserCode"],null);
				}
				// For the other string columns, calling ToString on DBNull yields an empty string,
				// so NULLs in these columns load as "" without throwing.
				coreIns.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
				coreIns.Remark = row["Remark"].ToString();
				coreIns.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<short>(row["PrintCounter"], 0);
				coreIns.CanUpdate = (bool)row["CanUpdate"];
				coreIns.CanDelete = (bool)row["CanDelete"];
				coreIns.IsChecked = (bool)row["IsChecked"];
				coreIns.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				// Sys4CheckTime is kept as text; if the column holds a DateTime, the text follows
				// the current culture's date format.
				coreIns.Sys4CheckTime = row["Sys4CheckTime"].ToString();
				coreIns.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
				coreIns.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
				coreIns.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
				coreIns.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
				// The unbox to long requires a bigint column; an int value here throws
				// InvalidCastException even though the number would fit.
				coreIns.Sys4Version = (long)row["Sys4Version"];
				coreIns.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
				coreIns.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
				coreIns.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
				coreIns.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
				coreIns.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
				coreIns.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
				coreIns.EPAFileRootPath = row["EPAFileRootPath"].ToString();
				coreIns.Title = row["Title"].ToString();
				coreIns.Tag = row["Tag"].ToString();
				coreIns.Description = row["Description"].ToString();
				coreIns.DealUserCode = row["DealUserCode"].ToString();
				coreIns.Acc4DealUserName = row["Acc4DealUserName"].ToString();
				// These two unbox to int, so the columns must hold 32-bit integers exactly.
				coreIns.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
				coreIns.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return coreIns;
			}
			catch (Exception ex)
			{
				// Any failure is recorded and swallowed, so callers must check for null rather
				// than catch an exception.
				Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_AttendenceBill.AE_GetModelInstance");
                return null;
			}
		}

		/// <summary>
		/// 从数据表中得到模型实例集（ArrayList）
		/// </summary>
		public static System.Collections.ArrayList AE_GetModelInstance(System.Data.DataTable table)
		{
			try
			{
				System.Collections.ArrayList iList = new System.Collections.ArrayList();
				foreach (System.Data.DataRow row in table.Rows)
				{
					// The row overload catches its own errors, so a bad row is left out
					// instead of stopping the loop; for example, three rows with a bad second row
					// give a list of bill, bill.
					if (AE_GetModelInstance(row) is AttendenceBill item) iList.Add(item);
				}
				return iList;
			}
			catch (Exception ex)
			{
				// This catch fires only for failures outside the per-row conversion, such as a
				// null table, and then the whole list is replaced by null.
				Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_AttendenceBill.AE_GetModelInstance(DataTable table)");
                return null;
			}
		}


		/// <summary>
		/// 从数据表中得到模型实例集（IList泛型）
		/// </summary>
		public static System.Collections.Generic.IList<AttendenceBill> AE_GetModelInstanceIList(System.Data.DataTable table)
		{
			try
			{
				System.Collections.Generic.IList<AttendenceBill> iList = new System.Collections.Generic.List<AttendenceBill>();
				foreach (System.Data.DataRow row in table.Rows)
				{
					// Behaves like the ArrayList overload: a failing row is left out,
					// and only table-level errors make the method return null.
					if (AE_GetModelInstance(row) is AttendenceBill item) iList.Add(item);
				}
				return iList;
			}
			catch (Exception ex)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_AttendenceBill.AE_GetModelInstanceIList");
                return null;
			}
		}



		/// <summary>
		/// 插入记录的SQL语句（参数@XXXXX）
		/// </summary>
		public override string AE_GetInsertSqlString()
		{
		    // Values are bound by @name, not by position, so every placeholder here must have a
		    // parameter of the same name in AE_GetInsertSqlParameters; column order only has to
		    // match the VALUES list in this string.
		    return "INSERT INTO [HRM_AttendenceBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[EPAFileRootPath],[Title],[Tag],[Description],[DealUserCode],[Acc4DealUserName],[Sys4CorporateStatus],[Sys4EditVersion]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@EPAFileRootPath,@Title,@Tag,@Description,@DealUserCode,@Acc4DealUserName,@Sys4CorporateStatus,@Sys4EditVersion)";
		}



		/// <summary>
		/// 插入记录的SQL语句参数（SqlParameter[]）
		/// </summary>
		public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
		{

		    // Most values come straight from the inherited backing fields, but Sys4CreateTime and
		    // Sys4Version are read through the Sys4CreateTimeShow and Sys4VersionShow properties
		    // instead. Only CheckUserCode converts null to DBNull explicitly.
		    return
		        new System.Data.SqlClient.SqlParameter[] {        
		                new System.Data.SqlClient.SqlParameter("Id", this.mId),
		                new System.Data.SqlClient.SqlParameter("Code", this.mCode),
		                new System.Data.SqlClient.SqlParameter("BusiDate", this.mBusiDate),
		                new System.Data.SqlClient.SqlParameter("ChargeUserCode", this.mChargeUserCode),
		                new System.Data.SqlClient.SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName),
						(this.mCheckUserCode == null) ? new System.Data.SqlClient.SqlParameter("CheckUserCode", DBNull.Value) : new System.Data.SqlClient.SqlParameter("CheckUserCode", this.mCheckUserCode),
		                new System.Data.SqlClient.SqlParameter("Acc4CheckUserName", this.mAcc4CheckUserName),
		                new System.Data.SqlClient.SqlParameter("Remark", this.mRemark),
		                new System.Data.SqlClient.SqlParameter("PrintCounter", this.mPrintCounter),
		                new System.Data.SqlClient.SqlParameter("CanUpdate", this.mCanUpdate),
		                new System.Data.SqlClient.SqlParameter("CanDelete", this.mCanDelete),
		                new System.Data.SqlClient.SqlParameter("IsChecked", this.mIsChecked),
		                new System.Data.SqlClient.SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
		                new System.Data.SqlClient.SqlParameter("Sys4CheckTime", this.mSys4CheckTime),
		                new System.Data.SqlClient.SqlParameter("Sys4CreateUserCode", this.mSys4CreateUserCode),
		                new System.Data.SqlClient.SqlParameter("Acc4Sys4CreateUserName", this.mAcc4Sys4CreateUserName),
		                new System.Data.SqlClient.SqlParameter("Sys4LastUpdateUserCode", this.mSys4LastUpdateUserCode),
		                new System.Data.SqlClient.SqlParameter("Acc4Sys4LastUpdateUserName", this.mAcc4Sys4LastUpdateUserName),
		                new System.Data.SqlClient.SqlParameter("Sys4Version", this.mSys4Version),
		                new System.Data.SqlClient.SqlParameter("IsMatchedByPaperBill", this.mIsMatchedByPaperBill),
		                new System.Data.SqlClient.SqlParameter("ShopCode", this.mShopCode),
		                new System.Data.SqlClient.SqlParameter("Sys4ProduceBancCiCode", this.mSys4ProduceBancCiCode),
		                new System.Data.SqlClient.SqlParameter("Sys4ProduceBancCiName", this.mSys4ProduceBancCiName),
		                new System.Data.SqlClient.SqlParameter("Sys4ProduceGroupId", this.mSys4ProduceGroupId),
		                new System.Data.SqlClient.SqlParameter("Sys4ProduceGroupName", this.mSys4ProduceGroupName),
		                new System.Data.SqlClient.SqlParameter("EPAFileRootPath", this.mEPAFileRootPath),
		                new System.Data.SqlClient.SqlParameter("Title", this.mTitle),
		                new System.Data.SqlClient.SqlParameter("Tag", this.mTag),
		                new System.Data.SqlClient.SqlParameter("Description", this.mDescription),
		                new System.Data.SqlClient.SqlParameter("DealUserCode", this.mDealUserCode),
		                new System.Data.SqlClient.SqlParameter("Acc4DealUserName", this.mAcc4DealUserName),
		                new System.Data.SqlClient.SqlParameter("Sys4CorporateStatus", this.mSys4CorporateStatus),
		                new System.Data.SqlClient.SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
		            };
		}

		/// <summary>
		/// 删除记录的SQL语句（Where条件为主键条件语句）
		/// </summary>
		public override string AE_GetDeleteSqlString()
		{
			// The WHERE clause is only the @PK_Code fragment, so this statement must run with the
			// parameters from AE_GetPrimaryKeySqlParameters or it fails for lack of a value.
			return string.Format("Delete From [HRM_AttendenceBill] Where {0}",this.AE_GetPrimaryKeySqlString());
		}


		/// <summary>
		/// 主键条件语句的SQL参数
		/// </summary>
		public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// Captures Code at call time; if Code was changed after loading, the delete targets
			// the new code rather than the row's stored one.
			return new System.Data.SqlClient.SqlParameter[]
                {
                    new System.Data.SqlClient.SqlParameter("PK_Code", this.mCode)
                };
		}


		/// <summary>
		/// 主键的SQL语句
		/// </summary>
		public override string AE_GetPrimaryKeySqlString()
		{
			// The bill is keyed by Code rather than the Guid Id, so a delete removes every row
			// that shares the code; only a unique Code limits it to one row.
			return "[Code]=@PK_Code";
		}


		#endregion
	} //end class

} //end namespace
