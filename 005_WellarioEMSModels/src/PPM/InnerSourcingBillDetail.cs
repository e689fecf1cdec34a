/*
 * Maps one row of the PPM_InnerSourcingBillDetail table to an object and back. Rows come in
 * through AE_GetModelInstance, which builds an instance, marks it as not new and fills each
 * property from a DataRow column. The DataTable overloads repeat that for each row and leave out
 * rows that fail. Going out, AE_GetInsertSqlString names 25 columns whose @ placeholders are
 * filled by the 25 parameters from AE_GetInsertSqlParameters. AE_GetDeleteSqlString embeds
 * AE_GetPrimaryKeySqlString, so it has to run with the @PK_Id parameter from
 * AE_GetPrimaryKeySqlParameters. Id, ParentBillCode, InnerOrder and the Sys4 fields not declared
 * here come from BillDetail.
 */
using System;
using GTCore = Dalsalia.GTCore;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia;

using GTException = Dalsalia.GTException.ExceptionHelper;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 内协单制作明细
    /// </summary>
    [global::System.Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_InnerSourcingBillDetail", TableDescription = "內协单制作明细")]
    public class InnerSourcingBillDetail : BillDetail
    {
        /// <summary>
        /// 经营主项编号
        /// </summary>
        private string mAcc4BusinessCode = string.Empty;
        /// <summary>
        /// 经营主项编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营主项编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_Business", RelatedConditions = "(Acc4BusinessSubAreaCode = (Select AreaCode From RSM_Business Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(
            RefTableName = "RSM_Business",
            CheckConditions = "(Select IsChecked From PPM_InnerSourcingBill Where PPM_InnerSourcingBill.Code = PPM_InnerSourcingBillDetail.ParentBillCode)='0'",
            Reason4NotAllowedDelete = "尚有未审核的内协单制作明细引用当前经营主项，不可删除。"
        )]
        public string Acc4BusinessCode
        {
            // The reference-update text ties this detail's Acc4BusinessSubAreaCode to the AreaCode
            // of the RSM_Business row picked by the #[RefTableName.ID]# marker. The delete-check
            // text only matches details whose parent bill, found by Code = ParentBillCode, still
            // has IsChecked equal to '0'.
            get { return mAcc4BusinessCode; }
            set { mAcc4BusinessCode = value; }
        }
        /// <summary>
        /// 经营主项名称
        /// </summary>
        private string mAcc4BusinessName = string.Empty;
        /// <summary>
        /// 经营主项名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营主项名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Acc4BusinessName
        {
            // Plain stored text with no check. The empty-string default means a fresh instance
            // returns "" rather than null until a caller assigns null.
            get { return mAcc4BusinessName; }
            set { mAcc4BusinessName = value; }
        }
        /// <summary>
        /// 经营子项编号
        /// </summary>
        private string mBusinessSubCode = string.Empty;
        /// <summary>
        /// 经营子项编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营子项编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_BusinessSub", RelatedConditions = "(Acc4BusinessSubAreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(
            RefTableName = "RSM_BusinessSub",
            CheckConditions = "(Select IsChecked From PPM_InnerSourcingBill Where PPM_InnerSourcingBill.Code = PPM_InnerSourcingBillDetail.ParentBillCode)='0'",
            Reason4NotAllowedDelete = "尚有未审核的内协单制作明细引用当前经营子项，不可删除。"
        )]
        public string BusinessSubCode
        {
            // Follows the same pattern as Acc4BusinessCode but against RSM_BusinessSub. The update
            // text links Acc4BusinessSubAreaCode to that row's AreaCode, and the delete-check text
            // keys on the parent bill's IsChecked being '0'.
            get { return mBusinessSubCode; }
            set { mBusinessSubCode = value; }
        }
        /// <summary>
        /// 经营子项名称
        /// </summary>
        private string mAcc4BusinessSubName = string.Empty;
        /// <summary>
        /// 经营子项名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营子项名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Acc4BusinessSubName
        {
            get { return mAcc4BusinessSubName; }
            set { mAcc4BusinessSubName = value; }
        }
        /// <summary>
        /// 经营子项单位
        /// </summary>
        private string mAcc4BusinessSubUnit = string.Empty;
        /// <summary>
        /// 经营子项单位
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营子项单位")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Acc4BusinessSubUnit
        {
            get { return mAcc4BusinessSubUnit; }
            set { mAcc4BusinessSubUnit = value; }
        }
        /// <summary>
        /// 市场区域编码
        /// </summary>
        private string mAcc4BusinessSubAreaCode = string.Empty;
        /// <summary>
        /// 市场区域编码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "市场区域编码")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck(
            RefTableName = "GSS_ShopArea",
            CheckConditions = "(Select IsChecked From PPM_InnerSourcingBill Where PPM_InnerSourcingBill.Code = PPM_InnerSourcingBillDetail.ParentBillCode)='0'",
            Reason4NotAllowedDelete = "尚有未审核的工作单制作明细引用了当前市场区域的经营子项，故不可删除。"
        )]
        public string Acc4BusinessSubAreaCode
        {
            // Unlike the two codes above, the reference-update attribute here names GSS_ShopArea
            // with no RelatedConditions text. The delete check uses the same unchecked-parent-bill
            // condition.
            get { return mAcc4BusinessSubAreaCode; }
            set { mAcc4BusinessSubAreaCode = value; }
        }
        /// <summary>
        /// 制作份数
        /// </summary>
        private int mCopys = 1;
        /// <summary>
        /// 制作份数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "制作份数")]
        [ModelPropertyData(DefaultValue = 1, IsAllowNull = false)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public int Copys
        {
            // Starts at 1 from both the field initializer and the attribute default. The setter
            // accepts any int, including zero or negative values.
            get { return mCopys; }
            set { mCopys = value; }
        }
        /// <summary>
        /// 计量明细
        /// </summary>
        private string mNumberExpression = "1";
        /// <summary>
        /// 计量明细
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计量明细")]
        [ModelPropertyData(DefaultValue = "1", IsAllowNull = false, DataLength = 1000)]
        public string NumberExpression
        {
            // Kept as free text, up to 1000 characters by the attribute. The setter stores it
            // unchanged, and nothing in this class evaluates it into Number; Number is assigned on
            // its own.
            get { return mNumberExpression; }
            set { mNumberExpression = value; }
        }
        /// <summary>
        /// 制作数量
        /// </summary>
        private Decimal mNumber = new Decimal(0, 0, 0, false, 3);
        /// <summary>
        /// 制作数量
        /// </summary>
        [ModelPropertyCommon(ChinaName = "制作数量")]
        [ModelPropertyData(DefaultValue = 0.000, IsAllowNull = false)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public Decimal Number
        {
            // The field initializer builds 0 with scale 3 (0.000), but the constructor then sets
            // 1. A new instance therefore reports 1, while loaded ones take the column value.
            get { return mNumber; }
            set { mNumber = value; }
        }
        /// <summary>
        /// 实收单价
        /// </summary>
        private Decimal mReceivePrice = new Decimal(0, 0, 0, false, 4);
        /// <summary>
        /// 实收单价
        /// </summary>
        [ModelPropertyCommon(ChinaName = "实收单价")]
        [ModelPropertyData(DefaultValue = 0.0000, IsAllowNull = false)]
        public Decimal ReceivePrice
        {
            // The initializer gives 0.0000 (scale 4), and the constructor replaces it with 0.000m.
            // The value is the same, but it shows three decimals when formatted.
            get { return mReceivePrice; }
            set { mReceivePrice = value; }
        }
        /// <summary>
        /// 业务规格
        /// </summary>
        private string mBusinessSpecs = string.Empty;
        /// <summary>
        /// 业务规格
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务规格")]
        [ModelPropertyData(DefaultValue = "", DataLength = 4000)]
        public string BusinessSpecs
        {
            get { return mBusinessSpecs; }
            set { mBusinessSpecs = value; }
        }
        /// <summary>
        /// 制作文件
        /// </summary>
        private string mFiles = string.Empty;
        /// <summary>
        /// 制作文件
        /// </summary>
        [ModelPropertyCommon(ChinaName="制作文件")]
        [ModelPropertyData(DefaultValue="", DataLength=100)]
        public string Files
        {
            get { return mFiles; }
            set
            {
                // A value longer than 50 characters is dropped without error, and the old value
                // stays. For example, assigning a 51-character name leaves mFiles as it was, while
                // null or up to 50 characters is stored. Because AE_GetModelInstance goes through
                // this setter, an over-long database value loads as the empty default.
                if (value != null && value.Length > 50)
                    return;
                mFiles = value;
            }
        }
        /// <summary>
        /// 说明备注
        /// </summary>
        private string mRemark = string.Empty;
        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyCommon(ChinaName="说明备注")]
        [ModelPropertyData(DefaultValue="",DataLength=100)]
        public string Remark
        {
            get { return mRemark; }
            set
            {
                // Same 50-character rule as Files: a longer string is ignored silently. A caller
                // who needs the text kept must shorten it first. A loaded row with a longer Remark
                // keeps the constructor's empty string.
                if (value != null && value.Length > 50)
                    return;
                mRemark = value;
            }
        }
        /// <summary>
        /// 创建人员编号
        /// </summary>
        private string mSys4CreateUserCode = string.Empty;
        /// <summary>
        /// 创建人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName="创建人员编号")]
        [ModelPropertyData(DefaultValue="",DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
        [EMSModelPropertyRefDeleteCheck(
            RefTableName="HRM_User",
            CheckConditions="(Select IsChecked From PPM_InnerSourcingBill Where PPM_InnerSourcingBill.Code = PPM_InnerSourcingBillDetail.ParentBillCode)='0'",
            Reason4NotAllowedDelete="尚有未审核的內协单制作明细是由当前用户创建的，不可删除。"
            )]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string Sys4CreateUserCode
        {
            // Both reference attributes point at HRM_User, and the delete check uses the same
            // unchecked-parent-bill condition as the other codes. The loader reads this column
            // with ToString, so NULL arrives as "".
            get { return mSys4CreateUserCode; }
            set { mSys4CreateUserCode = value; }
        }
        /// <summary>
        /// 创建人员名称
        /// </summary>
        private string mAcc4Sys4CreateUserName = string.Empty;
        /// <summary>
        /// 创建人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName="创建人员名称")]
        [ModelPropertyData(DefaultValue="",DataLength=100)]
        public string Acc4Sys4CreateUserName
        {
            // Stored beside the code. Nothing in this class keeps it matched to
            // Sys4CreateUserCode.
            get { return mAcc4Sys4CreateUserName; }
            set { mAcc4Sys4CreateUserName = value; }
        }

        /// <summary>
        /// 生产工作单制作明细索引编号
        /// </summary>
        private Guid mInnerJobBillDetail_Id;
        /// <summary>
        /// 生产工作单制作明细索引编号
        /// </summary>
        [ModelPropertyCommon(ChinaName="生产工作单制作明细索引编号")]
        [ModelPropertyData(IsAllowNull=true)]
        public Guid InnerJobBillDetail_Id
        {
            // A Guid cannot be null, so "no link" is the default Guid value. A fresh instance
            // holds it, and a DBNull column loads as it too.
            get { return mInnerJobBillDetail_Id; }
            set { mInnerJobBillDetail_Id = value; }
        }
        /// <summary>
        /// 是否打印
        /// </summary>
        private bool mIsVisible4Print = true;
        /// <summary>
        /// 是否打印
        /// </summary>
        [ModelPropertyCommon(ChinaName="是否打印")]
        [ModelPropertyData(DefaultValue=true, IsAllowNull=false)]
        public bool IsVisible4Print
        {
            // Defaults to true from both the initializer and the attribute. Loading casts the
            // column to bool, so a NULL there makes the whole row fail to load.
            get { return mIsVisible4Print; }
            set { mIsVisible4Print = value; }
        }
        /// <summary>
        /// 相关工作单制作明细索引编号
        /// </summary>
        private Guid mSourceJobBillDetail_Id;
        /// <summary>
        /// 相关工作单制作明细索引编号
        /// </summary>
        [ModelPropertyCommon(ChinaName="相关工作单制作明细索引编号")]
        [ModelPropertyData(IsAllowNull=true)]
        public Guid SourceJobBillDetail_Id
        {
            // Handled the same way as InnerJobBillDetail_Id: it holds the default Guid when unset
            // or when the row has NULL.
            get { return mSourceJobBillDetail_Id; }
            set { mSourceJobBillDetail_Id = value; }
        }

        /// <summary>
        /// 实收价款小计
        /// </summary>
        /// <remarks>
        /// 根据制作数量与实收单价计算
        /// </remarks>
        public Decimal NOSAVE_SubTotal4RecievePrices
        {
            get
            {
                try
                {
                    // Multiplies, then rounds to two places with AwayFromZero, so midpoints round
                    // away from zero. Number 1 × ReceivePrice 0.125 gives 0.13 (banker's rounding
                    // would give 0.12), and 3 × 1.2345 = 3.7035 gives 3.70. The result is
                    // recomputed on every read and never saved.
                    return Math.Round(Number * ReceivePrice, 2, MidpointRounding.AwayFromZero);
                }
                catch (OverflowException)
                {
                    // Decimal multiplication throws OverflowException when the product is beyond
                    // decimal's range. The getter then shows a Windows Forms message box and
                    // returns zero, so reading this property can open UI.
                    System.Windows.Forms.MessageBox.Show("数值发生异常。\r\n可能因为指定了过大的数字造成的。");
                    return Decimal.Zero;
                }
                catch
                {
                    // Any other exception gets the generic message box and also yields zero.
                    System.Windows.Forms.MessageBox.Show("数值发生未知异常。");
                    return Decimal.Zero;
                }
            }
        }

        /// <summary>
        /// 业务规格_Ex
        /// </summary>
        private InnerSourcingBillDetailBusinessSpecer mEx4BusinessSpecer;
        /// <summary>
        /// 业务规格_Ex
        /// </summary>
        public InnerSourcingBillDetailBusinessSpecer NOSAVE_Ex4BusinessSpecer
        {
            // Created in the constructor around this instance, so it is non-null unless a caller
            // sets null. It is not among the insert parameters.
            get { return mEx4BusinessSpecer; }
            set { mEx4BusinessSpecer = value; }
        }
        /// <summary>
        /// 构造初始化模型
        /// </summary>
        public InnerSourcingBillDetail()
        {
            // Built first, passing the instance itself. The lines after it reset Number to 1,
            // ReceivePrice to 0.000 and the text fields to empty, overriding the field
            // initializers.
            mEx4BusinessSpecer = new InnerSourcingBillDetailBusinessSpecer(this);
            mReceivePrice = 0.000m;
            mNumber = 1;
            mRemark = string.Empty;
            mSys4CreateUserCode = string.Empty;
            mAcc4Sys4CreateUserName = string.Empty;
            mBusinessSpecs = string.Empty;
            mFiles = string.Empty;
        }

        /// <summary>
        /// 辅助方法
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static InnerSourcingBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                // Starts from the constructor's defaults. Any column a setter rejects (Files or
                // Remark over 50 characters) therefore leaves that default in place.
                InnerSourcingBillDetail instance = new InnerSourcingBillDetail();

                // Marks the object as already stored, which sets it apart from a freshly
                // constructed detail.
                instance.IsNew = false;
                // Parses the column's text form. A NULL column becomes "" and throws
                // FormatException, which lands in the catch below, so the row yields null.
                instance.Id = new Guid(row["Id"].ToString());
                instance.ParentBillCode = row["ParentBillCode"].ToString();

                // ToString on DBNull gives an empty string, so NULL text columns load as "" rather
                // than failing.
                instance.Acc4BusinessCode = row["Acc4BusinessCode"].ToString();
                instance.Acc4BusinessName = row["Acc4BusinessName"].ToString();
                instance.BusinessSubCode = row["BusinessSubCode"].ToString();
                instance.Acc4BusinessSubName = row["Acc4BusinessSubName"].ToString();
                instance.Acc4BusinessSubUnit = row["Acc4BusinessSubUnit"].ToString();
                // The direct casts here and below (Decimal, int, DateTime, long, bool) need the
                // exact stored type. A DBNull or differently typed value throws
                // InvalidCastException, and the whole row comes back null.
                instance.Number = (Decimal)row["Number"];
                instance.ReceivePrice = (Decimal)row["ReceivePrice"];
                instance.Remark = row["Remark"].ToString();

                instance.InnerOrder = (int)row["InnerOrder"];
                instance.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                instance.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                instance.Sys4Version = (long)row["Sys4Version"];
                // ShopCode goes through StoneConvert with fallback 0 instead of a cast, so a value
                // it cannot convert loads as 0 rather than failing the row.
                instance.ShopCode = GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);

                // NULL is tested before StoneConvert is called. Either path leaves the default
                // Guid when the data is missing.
                if (row["InnerJobBillDetail_Id"] == DBNull.Value) { instance.InnerJobBillDetail_Id = new Guid(); } else
                { instance.InnerJobBillDetail_Id = GTCore.DataConvertHelper.StoneConvert<Guid>(row["InnerJobBillDetail_Id"], new Guid()); }
                instance.NumberExpression = row["NumberExpression"].ToString();
                instance.Copys = (int)row["Copys"];
                instance.IsVisible4Print = (bool)row["IsVisible4Print"];
                instance.BusinessSpecs = row["BusinessSpecs"].ToString();
                instance.Files = row["Files"].ToString();
                instance.Sys4EditVersion = (int)row["Sys4EditVersion"];
                if (row["SourceJobBillDetail_Id"] == DBNull.Value) { instance.SourceJobBillDetail_Id = new Guid(); } else
                { instance.SourceJobBillDetail_Id = GTCore.DataConvertHelper.StoneConvert<Guid>(row["SourceJobBillDetail_Id"], new Guid()); }
                instance.Acc4BusinessSubAreaCode = row["Acc4BusinessSubAreaCode"].ToString();

                return instance;
            }
            catch (Exception e)
            {
                // Logs the exception under this method's name and returns null instead of
                // rethrowing, so callers have to test for null.
                GTException.RecordException(e, "PPM_InnerSourcingBillDetail.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 辅助方法
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Returns an untyped ArrayList; AE_GetModelInstanceIList does the same with a typed
            // list.
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The pattern test fails for null, so rows that failed to load are skipped.
                    // Ten rows with one NULL Sys4CreateTime give nine items, with no sign of which
                    // row was dropped.
                    if (AE_GetModelInstance(row) is InnerSourcingBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception e)
            {
                // A null table throws on table.Rows and ends here, returning null. An empty table
                // returns an empty list.
                GTException.RecordException(e, "PPM_InnerSourcingBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 获取实例化的列表
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<InnerSourcingBillDetail> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                IList<InnerSourcingBillDetail> list = new List<InnerSourcingBillDetail>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Same per-row loading and skipping rule as the ArrayList overload, but
                    // collected into a typed list.
                    if (AE_GetModelInstance(row) is InnerSourcingBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception e)
            {
                // Returns null on failure, like the other loaders, after logging under this
                // method's name.
                GTException.RecordException(e, "PPM_InnerSourcingBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }


        /// <summary>
        /// 创建插入数据的Sql字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders follow the same order. Each @name must
            // match a parameter name built in AE_GetInsertSqlParameters. Adding a column therefore
            // means editing this string, that array's size and indexes, and the row loader.
            return "INSERT INTO [PPM_InnerSourcingBillDetail] ([Id],[ParentBillCode],[Acc4BusinessCode],[Acc4BusinessName],[BusinessSubCode],[Acc4BusinessSubName],[Acc4BusinessSubUnit],[Number],[ReceivePrice],[Remark],[InnerOrder],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4CreateTime],[Sys4Version],[ShopCode],[InnerJobBillDetail_Id],[NumberExpression],[Copys],[IsVisible4Print],[BusinessSpecs],[Files],[Sys4EditVersion],[SourceJobBillDetail_Id],[Acc4BusinessSubAreaCode]) VALUES (@Id,@ParentBillCode,@Acc4BusinessCode,@Acc4BusinessName,@BusinessSubCode,@Acc4BusinessSubName,@Acc4BusinessSubUnit,@Number,@ReceivePrice,@Remark,@InnerOrder,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4CreateTime,@Sys4Version,@ShopCode,@InnerJobBillDetail_Id,@NumberExpression,@Copys,@IsVisible4Print,@BusinessSpecs,@Files,@Sys4EditVersion,@SourceJobBillDetail_Id,@Acc4BusinessSubAreaCode)";
        }
        /// <summary>
        /// 创建插入数据的Sql数据参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Size 25 equals the column count in the insert string. A new column needs the size
            // raised, or assigning index 25 throws IndexOutOfRangeException.
            SqlParameter[] parameters = new SqlParameter[25];

            // The base-class fields mId, mParentBillCode, mInnerOrder and mSys4EditVersion are
            // read directly, while Sys4CreateTime, Sys4Version and ShopCode are read through their
            // properties.
            parameters[0] = new System.Data.SqlClient.SqlParameter("Id", mId);
            parameters[1] = new System.Data.SqlClient.SqlParameter("ParentBillCode", mParentBillCode);
            parameters[2] = new System.Data.SqlClient.SqlParameter("Acc4BusinessCode", mAcc4BusinessCode);
            parameters[3] = new System.Data.SqlClient.SqlParameter("Acc4BusinessName", mAcc4BusinessName);
            parameters[4] = new System.Data.SqlClient.SqlParameter("BusinessSubCode", mBusinessSubCode);
            parameters[5] = new System.Data.SqlClient.SqlParameter("Acc4BusinessSubName", mAcc4BusinessSubName);
            parameters[6] = new System.Data.SqlClient.SqlParameter("Acc4BusinessSubUnit", mAcc4BusinessSubUnit);
            // Values are passed as typed objects, so SqlClient infers each SQL type from the
            // value, and the decimals keep their scale.
            parameters[7] = new System.Data.SqlClient.SqlParameter("Number", mNumber);
            parameters[8] = new System.Data.SqlClient.SqlParameter("ReceivePrice", mReceivePrice);
            parameters[9] = new System.Data.SqlClient.SqlParameter("Remark", mRemark);

            parameters[10] = new System.Data.SqlClient.SqlParameter("InnerOrder", mInnerOrder);
            parameters[11] = new System.Data.SqlClient.SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode);
            parameters[12] = new System.Data.SqlClient.SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName);
            parameters[13] = new System.Data.SqlClient.SqlParameter("Sys4CreateTime", Sys4CreateTime);
            parameters[14] = new System.Data.SqlClient.SqlParameter("Sys4Version", Sys4Version);
            parameters[15] = new System.Data.SqlClient.SqlParameter("ShopCode", ShopCode);
            // Guid fields are sent as they are. A detail loaded from a NULL column is written back
            // with the default Guid, not NULL.
            parameters[16] = new System.Data.SqlClient.SqlParameter("InnerJobBillDetail_Id", mInnerJobBillDetail_Id);
            parameters[17] = new System.Data.SqlClient.SqlParameter("NumberExpression", mNumberExpression);
            parameters[18] = new System.Data.SqlClient.SqlParameter("Copys", mCopys);
            parameters[19] = new System.Data.SqlClient.SqlParameter("IsVisible4Print", mIsVisible4Print);

            parameters[20] = new System.Data.SqlClient.SqlParameter("BusinessSpecs", mBusinessSpecs);
            parameters[21] = new System.Data.SqlClient.SqlParameter("Files", mFiles);
            parameters[22] = new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion);
            parameters[23] = new System.Data.SqlClient.SqlParameter("SourceJobBillDetail_Id", mSourceJobBillDetail_Id);
            parameters[24] = new System.Data.SqlClient.SqlParameter("Acc4BusinessSubAreaCode", mAcc4BusinessSubAreaCode);

            return parameters;
        }
        /// <summary>
        /// 创建删除数据的Sql字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // Embeds "[Id]=@PK_Id", so the command has to carry the PK_Id parameter from
            // AE_GetPrimaryKeySqlParameters. Without it, SQL Server reports that the variable is
            // not declared.
            return string.Format("Delete From [PPM_InnerSourcingBillDetail] Where {0}", this.AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 创建操作数据库时数据主键的Sql数据参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Named PK_Id to match the @PK_Id placeholder in AE_GetPrimaryKeySqlString, and
            // carries mId.
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("PK_Id", mId) };
        }
        /// <summary>
        /// 创建操作数据库时数据主键的Sql字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Used by AE_GetDeleteSqlString as its WHERE condition. It must stay in step with the
            // parameter name built in AE_GetPrimaryKeySqlParameters.
            return ("[Id]=@PK_Id");
        }
    }
}
