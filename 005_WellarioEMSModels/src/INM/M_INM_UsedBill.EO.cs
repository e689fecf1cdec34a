/*
 * Holds a material-usage slip header that is tied to a storehouse and, optionally, to a work
 * order, and maps it to and from the INM_UsedBill table. The AE_GetModelInstance overloads build
 * loaded instances from rows, and the list versions call the single-row version for each row.
 * Inserting pairs a 33-column statement with a parameter array of the same names. Deleting pairs
 * AE_GetDeleteSqlString with AE_GetPrimaryKeySqlParameters and is keyed on Code, not Id.
 * OnNewDetail adds UsedBillDetail lines to Details once the base class allows it. The other
 * overrides build the summary text, the file-server root path and the display title from Code, the
 * dates, Remark and JobBillCode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.INM {

    /// <summary>
    /// 用料单
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_UsedBill", TableDescription = "用料单")]
    public class UsedBill : Bill {

        #region Private Number Variables

        #endregion

        #region Public Number Properties


        #endregion

        #region Private Text Variables

        /// <summary>
        /// 用料仓库
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "用料仓库")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_MaterialStoreHouseSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_MaterialStoreHouseSpec", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的用料单引用了当前仓库，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbMaterialStoreHouses(IsContainEmpty = false, StoreHouseShopCodeString = @"EMSModelSelfShopCode")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true)]
        public string StorehouseEnumItemCode {
            // This storehouse code starts as an empty string until assigned. It is loaded from and
            // inserted into the StorehouseEnumItemCode column exactly as held.
            get { return mStorehouseEnumItemCode; }
            set { mStorehouseEnumItemCode = value; }
        }

        private string mStorehouseEnumItemCode = string.Empty;

        /// <summary>
        /// 相关工单的编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "相关工单的编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_JobBill", Reason4NotAllowedDelete = "尚有用料单设置了相关工单为当前工作单，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        [EMSModelEditControl4DXTextEdit]
        public string JobBillCode {
            // This work-order code is optional and stays an empty string when unset.
            // OnBuildUserFocusItemTilte shows it in parentheses after the slip code.
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }

        private string mJobBillCode = string.Empty;

        /// <summary>
        /// 相关工单的客户名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "相关工单的客户名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string Acc4JobBillCustomerName {
            // This holds a copy of the work order's customer name in its own column. This class
            // only loads and inserts it and never refreshes it from the work order.
            get { return mAcc4JobBillCustomerName; }
            set { mAcc4JobBillCustomerName = value; }
        }

        private string mAcc4JobBillCustomerName = string.Empty;

        /// <summary>
        /// 相关工单的制作任务
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "相关工单的制作任务")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string Acc4JobBillTitle {
            // Like the customer name, this copy of the work order's title is only loaded and
            // inserted here.
            get { return mAcc4JobBillTitle; }
            set { mAcc4JobBillTitle = value; }
        }

        private string mAcc4JobBillTitle = string.Empty;

        #endregion

        #region Private Date Variables

        #endregion

        #region Public Date Properties

        #endregion

        #region Private Bool Variables

        #endregion

        #region Public Bool Properties

        /// <summary>
        /// 相关工单是否审核
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "相关工单是否审核")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool Acc4JobBillChecked {
            // This holds a copy of the work order's approval flag. The loader casts it straight to
            // bool, so a NULL in that column makes the whole row fail to load.
            get { return mAcc4JobBillChecked; }
            set { mAcc4JobBillChecked = value; }
        }

        private bool mAcc4JobBillChecked = false;

        #endregion

        #region Other

        /// <summary>
        /// 构造函数
        /// </summary>
        public UsedBill() { }

        #region 抽象方法

        /// <summary>
        /// 触发新建明细事件(返回TRUE表示继续新建单据明细行,FALSE表示不继续)
        /// </summary>
        public override bool OnNewDetail() {
            // When the base class vetoes, no line is added. Otherwise the new detail enters edit
            // mode with DataEditBegin before it is appended, so it sits in Details already being
            // edited, and the method returns true so the caller goes on to create the line.
            if (base.OnNewDetail() == false) { return false; }
            UsedBillDetail NewDetail = new UsedBillDetail();
            NewDetail.DataEditBegin();
            Details.Add(NewDetail);
            return true;
        }

        /// <summary>
        /// 生成摘要信息
        /// </summary>
        public override string ToString() {
            // The summary is the code, business date and remark joined by slashes. The date uses
            // the current culture's default DateTime format, and an empty remark leaves a trailing
            // slash, as in "U001/<date>/".
            return string.Format("{0}/{1}/{2}", Code, BusiDate, Remark);
        }

        /// <summary>
        /// 生成当前单据在远程文件服务器上的RootPath
        /// </summary>
        public override string OnBuildEPAFileRootPath() {
            // The path is grouped by creation month ("yyyy-MM") and ends in the slip code. It
            // depends only on Sys4CreateTime and Code, and changing either one gives a different
            // path.
            return string.Format(@"/业务单据/{0}/{1}/{2}", "用料单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }

        /// <summary>
        /// 生成显示当前单据信息的标题
        /// </summary>
        public override string OnBuildUserFocusItemTilte() {
            // For Code "U001" and JobBillCode "J9" this gives "[用料单]U001（J9）". With no work order
            // the parentheses are left empty, as in "[用料单]U001（）".
            return string.Format("[{0}]{1}（{2}）", "用料单", Code, JobBillCode);
        }

        #endregion

        #region 根据DB对应的Model信息，动态拼接方法

        /// <summary>
        /// 生成一个Model，使用指定的数据行
        /// </summary>
        /// <param name="row">数据行</param>
        public static UsedBill AE_GetModelInstance(DataRow row) {
            // Builds a loaded slip (IsNew = false) from one row. Text columns go through ToString,
            // so DBNull becomes an empty string. Dates, flags and counters are cast directly, so a
            // DBNull or a mismatched column type in any of them throws, and the method returns
            // null.
            try {
                UsedBill NewModel = new UsedBill();

                NewModel.IsNew = false;
                NewModel.Id = new Guid(row["Id"].ToString());
                NewModel.Code = row["Code"].ToString();
                NewModel.BusiDate = (DateTime)row["BusiDate"];
                NewModel.ChargeUserCode = row["ChargeUserCode"].ToString();
                NewModel.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL CheckUserCode is loaded as an empty string. The insert parameters,
                // however, send DBNull only when mCheckUserCode is null.
                if (row["CheckUserCode"] == DBNull.Value) {
                    NewModel.CheckUserCode = string.Empty;
                } else {
                    NewModel.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);
                }

                NewModel.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                NewModel.Remark = row["Remark"].ToString();
                NewModel.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<short>(row["PrintCounter"], 0);
                NewModel.CanUpdate = (bool)row["CanUpdate"];
                NewModel.CanDelete = (bool)row["CanDelete"];
                NewModel.IsChecked = (bool)row["IsChecked"];
                NewModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is read as text, so a NULL check time becomes an empty string.
                // Sys4CreateTime, by contrast, must hold a real DateTime.
                NewModel.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                NewModel.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                NewModel.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                NewModel.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                NewModel.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Sys4Version is unboxed as long, so the column must return a 64-bit integer; a
                // boxed int here throws InvalidCastException.
                NewModel.Sys4Version = (long)row["Sys4Version"];
                NewModel.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                NewModel.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                NewModel.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                NewModel.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                NewModel.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                NewModel.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                NewModel.StorehouseEnumItemCode = row["StorehouseEnumItemCode"].ToString();
                NewModel.JobBillCode = row["JobBillCode"].ToString();
                NewModel.Acc4JobBillCustomerName = row["Acc4JobBillCustomerName"].ToString();
                NewModel.Acc4JobBillTitle = row["Acc4JobBillTitle"].ToString();
                NewModel.Acc4JobBillChecked = (bool)row["Acc4JobBillChecked"];
                // The stored path is taken as it is from the row; loading never recomputes it with
                // OnBuildEPAFileRootPath.
                NewModel.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                NewModel.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                NewModel.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return NewModel;
            } catch (Exception ex) {
                // No exception escapes from here: it is recorded and null is returned, so callers
                // must test for null.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "INM_UsedBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 获取一组实例对象
        /// </summary>
        /// <param name="table">数据表</param>
        public static ArrayList AE_GetModelInstance(DataTable table) {
            // Converts every row in order; an empty table gives an empty list. Rows that fail to
            // convert are left out, because the row overload handles its own
            // exceptions. A null table makes the method return null.
            try {
                ArrayList NewModelArray = new ArrayList();
                foreach (DataRow row in table.Rows) {
                    if (AE_GetModelInstance(row) is UsedBill item) NewModelArray.Add(item);
                }

                return NewModelArray;
            } catch (Exception ex) {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "INM_UsedBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 获取一组实例对象，IList泛型约束的
        /// </summary>
        /// <param name="table">数据表</param>
        public static IList<UsedBill> AE_GetModelInstanceIList(DataTable table) {
            // This is the generic-list form of the overload above, with the same skipped rows and
            // the same null result on failure.
            try {
                IList<UsedBill> NewModelArray = new List<UsedBill>();
                foreach (DataRow row in table.Rows) {
                    if (AE_GetModelInstance(row) is UsedBill item) NewModelArray.Add(item);
                }
                return NewModelArray;
            } catch (Exception ex) {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "INM_UsedBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取插入操作时的SQL脚本
        /// </summary>
        public override string AE_GetInsertSqlString() {
            // Every column here pairs by name with a parameter from AE_GetInsertSqlParameters, so
            // adding or removing a column means changing both places together.
            return @"INSERT INTO [INM_UsedBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[StorehouseEnumItemCode],[JobBillCode],[Acc4JobBillCustomerName],[Acc4JobBillTitle],[Acc4JobBillChecked],[EPAFileRootPath],[Sys4CorporateStatus],[Sys4EditVersion]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@StorehouseEnumItemCode,@JobBillCode,@Acc4JobBillCustomerName,@Acc4JobBillTitle,@Acc4JobBillChecked,@EPAFileRootPath,@Sys4CorporateStatus,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取插入操作时的SQL参数列表
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters() {
            // Values are read from the backing fields, including the inherited ones. CheckUserCode
            // is the only column mapped to DBNull, and only when its field is null, so an empty
            // string is written as an empty string.
            return new SqlParameter[]{
                new SqlParameter("Id", this.mId),
                new SqlParameter("Code", this.mCode),
                new SqlParameter("BusiDate", this.mBusiDate), 
                new SqlParameter("ChargeUserCode", this.mChargeUserCode),
                new SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName),
                (this.mCheckUserCode == null) ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", this.mCheckUserCode),
                new SqlParameter("Acc4CheckUserName", this.mAcc4CheckUserName),
                new SqlParameter("Remark", this.mRemark),
                new SqlParameter("PrintCounter", this.mPrintCounter), 
                new SqlParameter("CanUpdate", this.mCanUpdate), 
                new SqlParameter("CanDelete", this.mCanDelete), 
                new SqlParameter("IsChecked", this.mIsChecked), 
                new SqlParameter("Sys4CreateTime", this.mSys4CreateTime), 
                new SqlParameter("Sys4CheckTime", this.mSys4CheckTime), 
                new SqlParameter("Sys4CreateUserCode", this.mSys4CreateUserCode), 
                new SqlParameter("Acc4Sys4CreateUserName", this.mAcc4Sys4CreateUserName), 
                new SqlParameter("Sys4LastUpdateUserCode", this.mSys4LastUpdateUserCode), 
                new SqlParameter("Acc4Sys4LastUpdateUserName", this.mAcc4Sys4LastUpdateUserName), 
                new SqlParameter("Sys4Version", this.mSys4Version), 
                new SqlParameter("IsMatchedByPaperBill", this.mIsMatchedByPaperBill), 
                new SqlParameter("ShopCode", this.mShopCode), 
                new SqlParameter("Sys4ProduceBancCiCode", this.mSys4ProduceBancCiCode), 
                new SqlParameter("Sys4ProduceBancCiName", this.mSys4ProduceBancCiName), 
                new SqlParameter("Sys4ProduceGroupId", this.mSys4ProduceGroupId), 
                new SqlParameter("Sys4ProduceGroupName", this.mSys4ProduceGroupName), 
                new SqlParameter("StorehouseEnumItemCode", this.mStorehouseEnumItemCode), 
                new SqlParameter("JobBillCode", this.mJobBillCode), 
                new SqlParameter("Acc4JobBillCustomerName", this.mAcc4JobBillCustomerName), 
                new SqlParameter("Acc4JobBillTitle", this.mAcc4JobBillTitle), 
                new SqlParameter("Acc4JobBillChecked", this.mAcc4JobBillChecked), 
                new SqlParameter("EPAFileRootPath", this.mEPAFileRootPath),
                new SqlParameter("Sys4CorporateStatus", this.mSys4CorporateStatus),
                new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
            };
        }

        /// <summary>
        /// 获取删除操作时的SQL脚本
        /// </summary>
        public override string AE_GetDeleteSqlString() {
            // The slip is deleted by Code through AE_GetPrimaryKeySqlString. The command also
            // needs the @PK_Code parameter from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [INM_UsedBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取拼接主键条件时的SQL参数列表
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters() {
            // The name PK_Code differs from the insert parameter Code, so both sets can be added
            // to one command without a clash.
            return new SqlParameter[]{new SqlParameter("PK_Code", this.mCode)};
        }

        /// <summary>
        /// 获取拼接主键条件时的SQL脚本
        /// </summary>
        public override string AE_GetPrimaryKeySqlString() {
            return @"[Code]=@PK_Code";
        }

        #endregion

        #endregion
    }
}
