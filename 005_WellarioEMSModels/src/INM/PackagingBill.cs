/*
 * Holds one bill for combining or splitting a consumable in a warehouse, on top of the shared Bill
 * fields, and maps it to and from the INM_PackagingBill table. Rows come in through
 * AE_GetModelInstance, which copies every column into a new model marked as not new; the table
 * overloads repeat that per row. Going out, AE_GetInsertSqlString and AE_GetInsertSqlParameters
 * must be used as a pair, because placeholders and parameters are matched by name. The delete text
 * embeds the key clause, which only AE_GetPrimaryKeySqlParameters can satisfy. The other overrides
 * build a new detail line, an archive path and display strings from the loaded values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// [INM_PackagingBill] 组拆单 类    
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_PackagingBill", TableDescription = "组拆单")]
    public class PackagingBill : Bill
    {
        /// <summary>
        /// 组拆仓库
        /// </summary>
        [ModelPropertyCommon(ChinaName = "组拆仓库")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_MaterialStoreHouseSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_MaterialStoreHouseSpec", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的组拆单引用了当前仓库，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbMaterialStoreHouses(IsContainEmpty = false, StoreHouseShopCodeString = "EMSModelSelfShopCode")]
        public string StorehouseEnumItemCode
        {
            // Plain pass-through to the backing field: the attributes above describe the column
            // and the editor, but the setter itself does no lookup or check on the warehouse code.
            get { return mStorehouseEnumItemCode; }
            set { mStorehouseEnumItemCode = value; }
        }

        /// <summary>
        /// 组拆耗材
        /// </summary>
        [ModelPropertyCommon(ChinaName = "组拆耗材")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的组拆单引用了耗材资料，不可删除。")]
        [EMSModelEditControl4YTSltMaterial]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true)]
        public string MaterialCode
        {
            get { return mMaterialCode; }
            set { mMaterialCode = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [ModelPropertyCommon(ChinaName = "数量")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 1)]
        public decimal Number
        {
            // The setter stores any decimal as given, with no sign, range or precision check, so
            // negative values and extra decimal places reach the insert parameters unchanged.
            get { return mNumber; }
            set { mNumber = value; }
        }

        /// <summary>
        /// 组合操作
        /// </summary>
        [ModelPropertyCommon(ChinaName = "组合操作")]
        [ModelPropertyData(DefaultValue = true)]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsPackaging
        {
            // Only a flag is stored here; nothing in this class acts on the combine or split
            // choice beyond saving and loading it.
            get { return mIsPackaging; }
            set { mIsPackaging = value; }
        }

        /// <summary>
        /// 耗材名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Acc4MaterialName
        {
            get { return mAcc4MaterialName; }
            set { mAcc4MaterialName = value; }
        }

        /// <summary>
        /// 耗材用料单位
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材用料单位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4MaterialUnit
        {
            get { return mAcc4MaterialUnit; }
            set { mAcc4MaterialUnit = value; }
        }

        /// <summary>
        /// 耗材型号规格
        /// </summary>
        [ModelPropertyCommon(ChinaName = "耗材型号规格")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4MaterialSpecification
        {
            get { return mAcc4MaterialSpecification; }
            set { mAcc4MaterialSpecification = value; }
        }

        #region 属性成员定义
        /// <summary>
        /// Every field starts at a non-null value, so a freshly built model already has a value for
        /// each non-null column it writes, even before anything is assigned.
        /// </summary>
        private string mAcc4MaterialName = string.Empty;
        private string mAcc4MaterialSpecification = string.Empty;
        private string mAcc4MaterialUnit = string.Empty;
        /// <summary>
        /// Starts true, matching the DefaultValue on the IsPackaging attribute, so a new bill is a
        /// combine operation until it is changed.
        /// </summary>
        private bool mIsPackaging = true;
        private string mMaterialCode = string.Empty;
        private decimal mNumber = 0.0M;
        private string mStorehouseEnumItemCode = string.Empty;
        #endregion

        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public PackagingBill() : base()
        {

        }

        #endregion

        #region 实例方法
        /// <summary>
        /// 新创建条目事件;派生类重载之可实现自定义功能
        /// </summary>
        /// <returns></returns>
        public override bool OnNewDetail()
        {
            // The base class can veto the new line; in that case no detail is created and false is
            // passed back to the caller.
            if (base.OnNewDetail() == false) return false;

            // 加载默认数据
            PackagingBillDetail item = new PackagingBillDetail();
            // Editing is begun before the item is added, so the line enters Details already in
            // edit mode.
            item.DataEditBegin();

            // Only one empty line is added per call; its field values are whatever
            // PackagingBillDetail sets by default.
            Details.Add(item);

            return true;
        }

        public override string ToString()
        {
            // BusiDate is formatted with the default DateTime.ToString of the current culture, so
            // this text can differ between machines; an empty Remark leaves a trailing slash.
            return string.Format("{0}/{1}/{2}", Code, BusiDate, Remark);
        }

        public override string OnBuildEPAFileRootPath()
        {
            // The month folder comes from Sys4CreateTime, not BusiDate, as a four-digit year, a
            // hyphen and a two-digit month; the path ends with Code, so two bills with the same
            // Code created in the same month share one folder.
            return string.Format("/业务单据/{0}/{1}/{2}", "组拆单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }

        public override string OnBuildUserFocusItemTilte()
        {
            // For Code "PB01", material name "Tape" and Number 2.5M this gives
            // "[组拆单]PB01（Tape,2.5）" with full-width parentheses; a decimal keeps its scale, so
            // 2.50M prints as "2.50".
            return string.Format("[{0}]{1}（{2},{3}）", "组拆单", Code, Acc4MaterialName, Number);
        }

        #endregion

        #region 自生成内存管理相关代码（窗体文件外）
        /// <summary>
        /// 取得模型实例
        /// </summary>
        /// <param name="row">提供实例数据的row</param>
        /// <returns>返回表述该行数据的模型实例引用，出现异常返回null</returns>
        public static PackagingBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                // Any failure below, such as a missing column or a DBNull in a column read by a
                // direct cast, is caught at the end, so the whole row yields null rather than a
                // partly filled model.
                PackagingBill model = new PackagingBill();
                // Marks the model as already stored, so it stands for an existing row rather than
                // one still to be inserted.
                model.IsNew = false;
                // The Guid is parsed from the column's text, so a DBNull Id becomes an empty
                // string and fails to parse.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                // Direct casts such as this one (also on the bool, Int64, decimal and int columns
                // below) need a non-null value of exactly that CLR type; a DBNull or another
                // numeric type throws an InvalidCastException.
                model.BusiDate = (DateTime)row["BusiDate"];
                model.ChargeUserCode = row["ChargeUserCode"].ToString();
                model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A DBNull approver is turned into an empty string here, while the insert
                // parameters send a null approver as DBNull.
                if ((row["CheckUserCode"] == DBNull.Value)) { model.CheckUserCode = string.Empty; } else { model.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null); }
                model.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                model.Remark = row["Remark"].ToString();
                model.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<short>(row["PrintCounter"], (short)0);
                model.CanUpdate = (bool)row["CanUpdate"];
                model.CanDelete = (bool)row["CanDelete"];
                model.IsChecked = (bool)row["IsChecked"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // The check time is kept as text: a DBNull becomes an empty string, and a date
                // value becomes its culture-formatted string.
                model.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                model.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                model.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                model.Sys4Version = (Int64)row["Sys4Version"];
                model.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                model.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                model.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                model.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                model.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                model.MaterialCode = row["MaterialCode"].ToString();
                model.Acc4MaterialName = row["Acc4MaterialName"].ToString();
                model.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString();
                model.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString();
                // Must arrive as a decimal; a float or double column value would fail this cast.
                model.Number = (decimal)row["Number"];
                model.StorehouseEnumItemCode = row["StorehouseEnumItemCode"].ToString();
                model.IsPackaging = (bool)row["IsPackaging"];
                model.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                model.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                return model;
            }
            catch (Exception ex)
            {
                // The error is logged under this method's name and null is returned, so callers
                // must check for null instead of catching an exception.
                ExceptionHelper.RecordException(ex, "INM_PackagingBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据数据表返回对应model序列对象
        /// </summary>
        /// <param name="table">昵称为table的DataTable对象，列与属性严格对应</param>
        /// <returns>返回该DataTable的对应model序列对象，发生异常返回null</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList array = new ArrayList();
                // A bad row does not throw here: the row overload returns null and that row is
                // left out; only errors such as a null table reach
                // the catch and return null for the whole list.
                foreach (DataRow row in table.Rows) { if (AE_GetModelInstance(row) is PackagingBill item) array.Add(item); }
                return array;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_PackagingBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 根据数据表返回对应model序列对象
        /// </summary>
        /// <param name="table">昵称为table的DataTable对象，列与属性严格对应</param>
        /// <returns>返回该DataTable的对应model序列对象，发生异常返回null</returns>
        public static IList<PackagingBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<PackagingBill> array = new List<PackagingBill>();
                // Same per-row behaviour as the ArrayList overload: a row that fails to convert
                // is left out of the typed list.
                foreach (DataRow row in table.Rows) { if (AE_GetModelInstance(row) is PackagingBill item) array.Add(item); }
                return array;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_PackagingBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 取得模型Insert语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Each column in the list has a placeholder of the same name in VALUES, and
            // AE_GetInsertSqlParameters must supply every one of them; adding a column means
            // changing both methods.
            return "INSERT INTO [INM_PackagingBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[MaterialCode],[Acc4MaterialName],[Acc4MaterialUnit],[Acc4MaterialSpecification],[Number],[StorehouseEnumItemCode],[IsPackaging],[EPAFileRootPath],[Sys4EditVersion],[Sys4CorporateStatus]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@MaterialCode,@Acc4MaterialName,@Acc4MaterialUnit,@Acc4MaterialSpecification,@Number,@StorehouseEnumItemCode,@IsPackaging,@EPAFileRootPath,@Sys4EditVersion,@Sys4CorporateStatus)";
        }

        /// <summary>
        /// 初始化Insert语句中的参数列表
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Names are given without the leading @ and match the placeholders in
            // AE_GetInsertSqlString. CheckUserCode alone is sent as DBNull when null, because a
            // parameter whose Value is null counts as not supplied in SqlClient.
            return new SqlParameter[] { new SqlParameter("Id", mId), new SqlParameter("Code", mCode), new SqlParameter("BusiDate", mBusiDate), new SqlParameter("ChargeUserCode", mChargeUserCode), new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName), mCheckUserCode == null ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", mCheckUserCode), new SqlParameter("Acc4CheckUserName", mAcc4CheckUserName), new SqlParameter("Remark", mRemark), new SqlParameter("PrintCounter", mPrintCounter), new SqlParameter("CanUpdate", mCanUpdate), new SqlParameter("CanDelete", mCanDelete), new SqlParameter("IsChecked", mIsChecked), new SqlParameter("Sys4CreateTime", mSys4CreateTime), new SqlParameter("Sys4CheckTime", mSys4CheckTime), new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode), new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName), new SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode), new SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName), new SqlParameter("Sys4Version", mSys4Version), new SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill), new SqlParameter("ShopCode", mShopCode), new SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode), new SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName), new SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId), new SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName), new SqlParameter("MaterialCode", mMaterialCode), new SqlParameter("Acc4MaterialName", mAcc4MaterialName), new SqlParameter("Acc4MaterialUnit", mAcc4MaterialUnit), new SqlParameter("Acc4MaterialSpecification", mAcc4MaterialSpecification), new SqlParameter("Number", mNumber), new SqlParameter("StorehouseEnumItemCode", mStorehouseEnumItemCode), new SqlParameter("IsPackaging", mIsPackaging), new SqlParameter("EPAFileRootPath", mEPAFileRootPath), new SqlParameter("Sys4EditVersion", mSys4EditVersion), new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus) };
        }

        /// <summary>
        /// 取得模型Delete语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // For any bill this gives "Delete From [INM_PackagingBill] Where [Code]=@PK_Code". The
            // row is found by Code, not Id, and the command also needs the parameter from
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [INM_PackagingBill] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 取得PK参数列表
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The single key parameter carries the current Code, so if Code has changed since
            // loading, a delete targets the row with the new Code.
            return new SqlParameter[1] { new SqlParameter("PK_Code", mCode) };
        }

        /// <summary>
        /// 取得PK语句
        /// </summary>
        public override String AE_GetPrimaryKeySqlString()
        {
            // The @PK_Code placeholder is named to match the parameter built in
            // AE_GetPrimaryKeySqlParameters, and AE_GetDeleteSqlString reuses this clause.
            return "[Code]=@PK_Code";
        }
        #endregion
    }
}
