/*
 * Holds one priced sub-item of the sales catalogue as private fields exposed through plain
 * properties, and moves it between database rows and SQL statements for the RSM_BusinessSub table.
 * Loading goes through AE_GetModelInstance, which copies each column of a DataRow into a new
 * instance marked as not new. The DataTable overloads call it once per row. Saving reads the
 * private fields directly: AE_GetInsertSqlString supplies the column list with @-named
 * placeholders and AE_GetInsertSqlParameters supplies one parameter per placeholder, so the two
 * must change together. Deletion combines AE_GetDeleteSqlString with the key fragment and
 * parameter from the two primary-key methods, and properties prefixed NOSAVE_ appear in neither
 * path.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 经营子项（销售款项项目）
    /// </summary>
    [Serializable, EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)
        , EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)
    , EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)
    , EMSModelClassSyncWhenRun(IsEditByBase = true)
        , ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_BusinessSub", TableDescription = "经营子项")]
    public class BusinessSub : EMSModelEditable
    {
        /// <summary>
        /// The attributes tie this code to the RSM_Business table. Both conditions select rows
        /// whose AreaCode equals the AreaCode of the RSM_Business row with the given Id. The
        /// delete-check message states that a main item cannot be deleted while sub-items still
        /// belong to it. IsAllowNull is false, and the field starts as an empty string rather than
        /// null.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "经营主项编号")
            , ModelPropertyDataAttribute(DataLength = 100, IsAllowNull = false, DefaultValue = "")
            , EMSModelPropertyRefUpdate(RefTableName = "RSM_Business", RelatedConditions = "(AreaCode = (Select AreaCode From RSM_Business Where Id = '#[RefTableName.ID]#'))")
            , EMSModelPropertyRefDeleteCheck(RefTableName = "RSM_Business", CheckConditions = "(AreaCode = (Select AreaCode From RSM_Business Where Id = '#[RefTableName.ID]#'))", Reason4NotAllowedDelete = "尚有经营子项从属当前经营主项，不可删除。")]
        public string ParentCode
        {
            get { return mParentCode; }
            set { mParentCode = value; }
        }

        /// <summary>
        /// Together with Name this forms the ToString text. Like Name, it is declared with
        /// IsAllowNull false and starts as an empty string.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "编号")
            , ModelPropertyDataAttribute(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "名称")
            , ModelPropertyDataAttribute(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "拼码")
            , ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string NameFPI
        {
            get { return mNameFPI; }
            set { mNameFPI = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "单位")
            , ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string Unit
        {
            get { return mUnit; }
            set { mUnit = value; }
        }

        /// <summary>
        /// Starts as "-" both in the attribute default and in mNumberScope. The text is stored and
        /// loaded unchanged, and nothing in this class parses it.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "定价量级")
            , ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "-")]
        public string NumberScope
        {
            get { return mNumberScope; }
            set { mNumberScope = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "标准单价")
            , ModelPropertyDataAttribute(DefaultValue = 0.0000)]
        public decimal Price
        {
            get { return mPrice; }
            set { mPrice = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否默认")
            , ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsDefault
        {
            get { return mIsDefault; }
            set { mIsDefault = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "成本单价")
            , ModelPropertyDataAttribute(DefaultValue = 0.0000)]
        public decimal Cost
        {
            get { return mCost; }
            set { mCost = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "最低消费")
            , ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal Amount4MiniConsume
        {
            get { return mAmount4MiniConsume; }
            set { mAmount4MiniConsume = value; }
        }

        /// <summary>
        /// Score is kept as text, unlike the decimal SaleScore and BonusPoints, and its default is
        /// the string "0.0000". Loading takes the column through ToString, so a DBNull value
        /// becomes an empty string rather than failing.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "生产积分")
            , ModelPropertyDataAttribute(DefaultValue = "0.0000")]
        public string Score
        {
            get { return mScore; }
            set { mScore = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否打印")
            , ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsVisible4Print
        {
            get { return mIsVisible4Print; }
            set { mIsVisible4Print = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "消费积分")
            , ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal BonusPoints
        {
            get { return mBonusPoints; }
            set { mBonusPoints = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "统计标签")
            , ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string StatTag
        {
            get { return mStatTag; }
            set { mStatTag = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "统计系数")
            , ModelPropertyDataAttribute(DefaultValue = 1.00)]
        public decimal StatRatio
        {
            get { return mStatRatio; }
            set { mStatRatio = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "预警单价")
            , ModelPropertyDataAttribute(DefaultValue = 0.0000)]
        public decimal Price4Warning
        {
            get { return mPrice4Warning; }
            set { mPrice4Warning = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "最低单价")
            , ModelPropertyDataAttribute(DataLength = 100, DefaultValue = 0.0000)]
        public decimal Price4Limited
        {
            get { return mPrice4Limited; }
            set { mPrice4Limited = value; }
        }
        /// <summary>
        /// IsInnerSourcing, IsOutSourcing and IsOutSourcingNA are three independent flags with
        /// plain setters. Nothing in this class stops more than one of them from being true at
        /// once.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "默认内协")
            , ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsInnerSourcing
        {
            get { return mIsInnerSourcing; }
            set { mIsInnerSourcing = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "默认外协")
            , ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsOutSourcing
        {
            get { return mIsOutSourcing; }
            set { mIsOutSourcing = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "禁止外协")
            , ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsOutSourcingNA
        {
            get { return mIsOutSourcingNA; }
            set { mIsOutSourcingNA = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "可重命名")
            , ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsAllowRename
        {
            get { return mIsAllowRename; }
            set { mIsAllowRename = value; }
        }

        /// <summary>
        /// Together with Default4Remark, this feeds the computed NOSAVE_MoreInfos text.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "详细描述")
            , ModelPropertyDataAttribute(DefaultValue = "")]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "数量转换比率")
            , ModelPropertyDataAttribute(DefaultValue = 1.00)]
        public decimal NumberConvertRatio
        {
            get { return mNumberConvertRatio; }
            set { mNumberConvertRatio = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "数量转换条件")
            , ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string NumberAdjustConditions
        {
            get { return mNumberAdjustConditions; }
            set { mNumberAdjustConditions = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "分档计算（步长）")
            , ModelPropertyDataAttribute(DefaultValue = 0)]
        public int GearSteps
        {
            get { return mGearSteps; }
            set { mGearSteps = value; }
        }

        /// <summary>
        /// The reference attribute points at GSS_Role with IsUpdateByLIKE set. The role codes are
        /// held as one string of up to 100 characters.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "适用角色")
            , ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)
            , EMSModelPropertyRefUpdate(RefTableName = "GSS_Role", IsUpdateByLIKE = true)]
        public string ProduceRoleCodes
        {
            get { return mProduceRoleCodes; }
            set { mProduceRoleCodes = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "销售积分")
            , ModelPropertyDataAttribute(DefaultValue = 0.000000)]
        public decimal SaleScore
        {
            get { return mSaleScore; }
            set { mSaleScore = value; }
        }

        /// <summary>
        /// Declared with IsAllowNull false and referenced from GSS_ShopArea. Its delete-check
        /// message states that a shop area cannot be deleted while sub-items still belong to it.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "市场区域编码")
            , ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)
            , EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")
            , EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "", Reason4NotAllowedDelete = "尚有经营子项从属于当前市场区域，故不可删除。")]
        public string AreaCode
        {
            get { return mAreaCode; }
            set { mAreaCode = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "生否生产相关")
            , ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsProduceRelated
        {
            get { return mIsProduceRelated; }
            set { mIsProduceRelated = value; }
        }

        /// <summary>
        /// Unlike most string properties here, it has no DataLength in its attribute. Loading goes
        /// through ToString, so a DBNull column becomes an empty string.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "可见门店")
            , ModelPropertyDataAttribute(DefaultValue = "")]
        public string VisibleToShops
        {
            get { return mVisibleToShops; }
            set { mVisibleToShops = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "默认值（备注）")
            , ModelPropertyDataAttribute(DataLength = 50, DefaultValue = "")]
        public string Default4Remark
        {
            get { return mDefault4Remark; }
            set { mDefault4Remark = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "默认值（文件）")
            , ModelPropertyDataAttribute(DataLength = 50, DefaultValue = "")]
        public string Default4Files
        {
            get { return mDefault4Files; }
            set { mDefault4Files = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "默认值（TagA）")
            , ModelPropertyDataAttribute(DataLength = 50, DefaultValue = "")]
        public string Default4TagA
        {
            get { return mDefault4TagA; }
            set { mDefault4TagA = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "默认值（TagB）")
            , ModelPropertyDataAttribute(DataLength = 50, DefaultValue = "")]
        public string Default4TagB
        {
            get { return mDefault4TagB; }
            set { mDefault4TagB = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "默认值（TagC）")
            , ModelPropertyDataAttribute(DataLength = 50, DefaultValue = "")]
        public string Default4TagC
        {
            get { return mDefault4TagC; }
            set { mDefault4TagC = value; }
        }

        /// <summary>
        /// This is the only binary property, and it starts as an empty array to match its non-null
        /// DefaultValue. On loading, the column value is cast straight to byte[], so a DBNull there
        /// makes the whole load return null.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "默认值（缩略图）")
            , ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = new byte[] { })]
        public byte[] Default4Thumbnail
        {
            get { return mDefault4Thumbnail; }
            set { mDefault4Thumbnail = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "默认值（缩略图文件路径）")
            , ModelPropertyDataAttribute(DataLength = 1024, DefaultValue = "")]
        public string Default4ThumbnailFilePath
        {
            get { return mDefault4ThumbnailFilePath; }
            set { mDefault4ThumbnailFilePath = value; }
        }

        /// <summary>
        /// 补充信息明细（拼装生成,NOT SAVE）
        /// </summary>
        public string NOSAVE_MoreInfos
        {
            get
            {
                try
                {
                    // Joins the two texts with one space when both are non-empty; otherwise it
                    // returns whichever one is non-empty. For example, Description "Matte" with
                    // Default4Remark "Rush" gives "Matte Rush", and "Matte" with an empty remark
                    // gives "Matte". Null or empty in both gives an empty string.
                    if (string.IsNullOrEmpty(mDescription) && string.IsNullOrEmpty(mDefault4Remark)) return string.Empty;
                    if (!string.IsNullOrEmpty(mDescription) && !string.IsNullOrEmpty(mDefault4Remark)) return string.Format("{0} {1}", mDescription, mDefault4Remark);
                    if (!string.IsNullOrEmpty(mDescription)) return mDescription;
                    if (!string.IsNullOrEmpty(mDefault4Remark)) return mDefault4Remark;
                    return string.Empty;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }


        #region 成员变量
        /// <summary>
        /// Backing fields for the properties above. AE_GetInsertSqlParameters reads these directly
        /// rather than through the getters. Their initial values repeat each property's
        /// DefaultValue, so a fresh instance holds the same defaults that the attributes declare.
        /// </summary>
        private string mCode = string.Empty;
        private bool mIsDefault = false;
        private string mName = string.Empty;
        private string mNameFPI = string.Empty;
        private string mUnit = string.Empty;
        private string mNumberScope = "-";
        private string mParentCode = string.Empty;
        private decimal mPrice = 0.0000m;
        private decimal mPrice4Warning = 0.0000m;
        private decimal mPrice4Limited = 0.0000m;
        private decimal mCost = 0.00m;
        private decimal mAmount4MiniConsume = 0.00m;
        private string mScore = "0.0000";
        private bool mIsVisible4Print = true;
        private decimal mBonusPoints = 0.00m;
        private string mStatTag = string.Empty;
        private decimal mStatRatio = 1.00m;
        private int mGearSteps = 0;
        private bool mIsOutSourcing = false;
        private bool mIsOutSourcingNA = false;
        private bool mIsInnerSourcing = false;
        private bool mIsAllowRename = false;

        /// <summary>
        /// 说明
        /// </summary>
        private string mDescription = string.Empty;

        private string mProduceRoleCodes = string.Empty;
        private decimal mNumberConvertRatio = 1.00m;
        private string mNumberAdjustConditions = string.Empty;

        /// <summary>
        /// 销售积分
        /// </summary>
        private decimal mSaleScore = 0.000000m;

        /// <summary>
        /// 市场区域编码
        /// </summary>
        private string mAreaCode = string.Empty;

        /// <summary>
        /// 生否生产相关
        /// </summary>
        private bool mIsProduceRelated = true;

        /// <summary>
        /// 可见门店
        /// </summary>
        private string mVisibleToShops = string.Empty;

        /// <summary>
        /// 默认值（备注）
        /// </summary>
        private string mDefault4Remark = string.Empty;

        /// <summary>
        /// 默认值（文件）
        /// </summary>
        private string mDefault4Files = string.Empty;

        /// <summary>
        /// 默认值（TagA）
        /// </summary>
        private string mDefault4TagA = string.Empty;

        /// <summary>
        /// 默认值（TagB）
        /// </summary>
        private string mDefault4TagB = string.Empty;

        /// <summary>
        /// 默认值（TagC）
        /// </summary>
        private string mDefault4TagC = string.Empty;

        /// <summary>
        /// 默认值（缩略图）
        /// </summary>
        private byte[] mDefault4Thumbnail = new byte[] { };

        /// <summary>
        /// 默认值（缩略图文件路径）
        /// </summary>
        private string mDefault4ThumbnailFilePath = string.Empty;
        #endregion

        #region 构造/析构函数
        /// <summary>
        /// Sets nothing beyond the field initialisers and the base constructor. AE_GetModelInstance
        /// uses it and then overwrites every column listed in the insert statement from the row.
        /// </summary>
        public BusinessSub()
            : base()
        {

        }
        #endregion

        /// <summary>
        /// 当考虑组合版本时，重新定义此方法。
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For example, Code "B02" and Name "Poster" give "B02-Poster". An empty Name still
            // leaves the hyphen, giving "B02-".
            return string.Format("{0}-{1}", Code, Name);
        }

        #region NOSAVE Property Zone（不存储到数据库中的属性列表区域）
        /// <summary>
        /// Transient marker kept only in memory. It is not among the insert columns and is never
        /// read from rows, so an instance built by AE_GetModelInstance always has it false.
        /// </summary>
        private bool mNOSAVE_IsClone = false;

        /// <summary>
        /// 是否为克隆生成（NOT SAVE）
        /// </summary>
        public bool NOSAVE_IsClone
        {
            get { return mNOSAVE_IsClone; }
            set { mNOSAVE_IsClone = value; }
        }
        #endregion

        #region AutoEMS 代码生成器自动生成
        #region 静态方法
        /// <summary>
        /// 获取实体类实例。如果返回值为null， 则发生错误。
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static BusinessSub AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                // IsNew is cleared because the instance mirrors a row that already exists. Id is
                // parsed from the column's text, so a DBNull (empty text) or any non-Guid string
                // throws, and the method returns null.
                BusinessSub model = new BusinessSub();
                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.Name = row["Name"].ToString();
                model.Unit = row["Unit"].ToString();
                model.NumberScope = row["NumberScope"].ToString();
                // Price and Cost are the only columns checked for DBNull first. A null becomes 0,
                // and any other value goes through DataConvertHelper.StoneConvert with 0 as its
                // fallback argument.
                if (row["Price"] == DBNull.Value)
                {
                    model.Price = 0m;
                }
                else
                {
                    model.Price = DataConvertHelper.StoneConvert(row["Price"], 0m);
                }
                model.Score = row["Score"].ToString();
                // The direct casts from here on unbox the column value, which needs the exact
                // stored type. A DBNull, or a bigint where int is expected, raises
                // InvalidCastException, which the catch block turns into a null result.
                model.IsVisible4Print = (Boolean)row["IsVisible4Print"];
                model.IsDefault = (Boolean)row["IsDefault"];
                if (row["Cost"] == DBNull.Value)
                {
                    model.Cost = 0m;
                }
                else
                {
                    model.Cost = DataConvertHelper.StoneConvert(row["Cost"], 0m);
                }
                model.NameFPI = row["NameFPI"].ToString();
                model.ParentCode = row["ParentCode"].ToString();
                model.BonusPoints = (decimal)row["BonusPoints"];
                model.StatTag = row["StatTag"].ToString();
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4Version is unboxed as Int64, while Sys4EditVersion further down is unboxed
                // as int, so those two columns must hold exactly those types.
                model.Sys4Version = (Int64)row["Sys4Version"];
                model.Price4Warning = (decimal)row["Price4Warning"];
                model.Price4Limited = (decimal)row["Price4Limited"];
                model.StatRatio = (decimal)row["StatRatio"];
                model.NumberConvertRatio = (decimal)row["NumberConvertRatio"];
                model.NumberAdjustConditions = row["NumberAdjustConditions"].ToString();
                model.GearSteps = (int)row["GearSteps"];
                model.IsOutSourcing = (Boolean)row["IsOutSourcing"];
                model.Description = row["Description"].ToString();
                model.ProduceRoleCodes = row["ProduceRoleCodes"].ToString();
                model.SaleScore = (decimal)row["SaleScore"];
                model.AreaCode = row["AreaCode"].ToString();
                model.IsInnerSourcing = (Boolean)row["IsInnerSourcing"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                model.IsAllowRename = (bool)row["IsAllowRename"];
                model.IsProduceRelated = (bool)row["IsProduceRelated"];
                model.VisibleToShops = row["VisibleToShops"].ToString();
                model.Amount4MiniConsume = (decimal)row["Amount4MiniConsume"];
                model.Default4Remark = row["Default4Remark"].ToString();
                model.Default4Files = row["Default4Files"].ToString();
                model.Default4TagA = row["Default4TagA"].ToString();
                model.Default4TagB = row["Default4TagB"].ToString();
                model.Default4TagC = row["Default4TagC"].ToString();
                model.Default4Thumbnail = (byte[])row["Default4Thumbnail"];
                model.Default4ThumbnailFilePath = row["Default4ThumbnailFilePath"].ToString();
                model.IsOutSourcingNA = (bool)row["IsOutSourcingNA"];
                return model;
            }
            catch (Exception exp)
            {
                // Any failing column aborts the whole load. The exception is recorded with this
                // method's name as context and null is returned, so callers must check the result
                // for null.
                Dalsalia.GTException.ExceptionHelper.RecordException(exp, "RSM_BusinessSub.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 获取数据集内容
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                // Builds an untyped list in row order. A row that fails to load is left out,
                // because the single-row overload returns null instead of throwing. Only a
                // failure outside the per-row call, such as a null table, reaches this catch and
                // returns null for the whole list.
                ArrayList list = new ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BusinessSub item) list.Add(item);
                }
                return list;
            }
            catch (Exception exp)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(exp, "RSM_BusinessSub.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 获取数据集内容（范型类）
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static System.Collections.Generic.IList<BusinessSub> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                // Works the same as the ArrayList overload but returns a typed list. Failed rows
                // are left out here as well.
                System.Collections.Generic.IList<BusinessSub> list = new System.Collections.Generic.List<BusinessSub>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BusinessSub item) list.Add(item);
                }
                return list;
            }
            catch (Exception exp)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(exp, "RSM_BusinessSub.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region 实例方法
        /// <summary>
        /// 获取Model的Insert指令
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Every @name placeholder here must have a parameter of the same name from
            // AE_GetInsertSqlParameters. Every column is also read back in AE_GetModelInstance, so
            // adding a column means changing all three places.
            return @"INSERT INTO [RSM_BusinessSub] ([Id],[Code],[Name],[Unit],[NumberScope],[Price],[Score],[IsVisible4Print],[IsDefault],[Cost],[NameFPI],[ParentCode],[BonusPoints],[StatTag],[Sys4CreateTime],[Sys4Version],[Price4Warning],[Price4Limited],[StatRatio],[NumberConvertRatio],[NumberAdjustConditions],[GearSteps],[IsOutSourcing],[Description],[ProduceRoleCodes],[SaleScore],[AreaCode],[IsInnerSourcing],[Sys4EditVersion],[IsAllowRename],[IsProduceRelated],[VisibleToShops],[Amount4MiniConsume],[Default4Remark],[Default4Files],[Default4TagA],[Default4TagB],[Default4TagC],[Default4Thumbnail],[Default4ThumbnailFilePath],[IsOutSourcingNA]) VALUES (@Id,@Code,@Name,@Unit,@NumberScope,@Price,@Score,@IsVisible4Print,@IsDefault,@Cost,@NameFPI,@ParentCode,@BonusPoints,@StatTag,@Sys4CreateTime,@Sys4Version,@Price4Warning,@Price4Limited,@StatRatio,@NumberConvertRatio,@NumberAdjustConditions,@GearSteps,@IsOutSourcing,@Description,@ProduceRoleCodes,@SaleScore,@AreaCode,@IsInnerSourcing,@Sys4EditVersion,@IsAllowRename,@IsProduceRelated,@VisibleToShops,@Amount4MiniConsume,@Default4Remark,@Default4Files,@Default4TagA,@Default4TagB,@Default4TagC,@Default4Thumbnail,@Default4ThumbnailFilePath,@IsOutSourcingNA)";
        }
        /// <summary>
        /// 获取Model的Insert指令的参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Builds one parameter per placeholder from the private fields, including mId and the
            // Sys4 fields, which are not declared in this class. Each parameter's SQL type is
            // inferred from its value: decimal, bool, int for GearSteps, byte[] for the thumbnail
            // and string for the rest.
            SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("Id",mId)
				,new SqlParameter("Code",mCode)
				,new SqlParameter("Name",mName)
				,new SqlParameter("Unit",mUnit)
				,new SqlParameter("NumberScope",mNumberScope)
				,new SqlParameter("Price",mPrice)
				,new SqlParameter("Score",mScore)
				,new SqlParameter("IsVisible4Print",mIsVisible4Print)
				,new SqlParameter("IsDefault",mIsDefault)
				,new SqlParameter("Cost",mCost)
				,new SqlParameter("NameFPI",mNameFPI)
				,new SqlParameter("ParentCode",mParentCode)
				,new SqlParameter("BonusPoints",mBonusPoints)
				,new SqlParameter("StatTag",mStatTag)
				,new SqlParameter("Sys4CreateTime",mSys4CreateTime)
				,new SqlParameter("Sys4Version",mSys4Version)
				,new SqlParameter("Price4Warning",mPrice4Warning)
				,new SqlParameter("Price4Limited",mPrice4Limited)
				,new SqlParameter("StatRatio",mStatRatio)
				,new SqlParameter("NumberConvertRatio",mNumberConvertRatio)
				,new SqlParameter("NumberAdjustConditions",mNumberAdjustConditions)
				,new SqlParameter("GearSteps",mGearSteps)
				,new SqlParameter("IsOutSourcing",mIsOutSourcing)
				,new SqlParameter("Description",mDescription)
				,new SqlParameter("ProduceRoleCodes",mProduceRoleCodes)
				,new SqlParameter("SaleScore",mSaleScore)
				,new SqlParameter("AreaCode",mAreaCode)
				,new SqlParameter("IsInnerSourcing",mIsInnerSourcing)
				,new SqlParameter("Sys4EditVersion",mSys4EditVersion)
				,new SqlParameter("IsAllowRename",mIsAllowRename)
				,new SqlParameter("IsProduceRelated",mIsProduceRelated)
				,new SqlParameter("VisibleToShops",mVisibleToShops)
				,new SqlParameter("Amount4MiniConsume",mAmount4MiniConsume)
				,new SqlParameter("Default4Remark",mDefault4Remark)
				,new SqlParameter("Default4Files",mDefault4Files)
				,new SqlParameter("Default4TagA",mDefault4TagA)
				,new SqlParameter("Default4TagB",mDefault4TagB)
				,new SqlParameter("Default4TagC",mDefault4TagC)
				,new SqlParameter("Default4Thumbnail",mDefault4Thumbnail)
				,new SqlParameter("Default4ThumbnailFilePath",mDefault4ThumbnailFilePath)
				,new SqlParameter("IsOutSourcingNA",mIsOutSourcingNA)
			};
            return parameters;
        }
        /// <summary>
        /// 获取Model的Delete指令
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // With the fragment from AE_GetPrimaryKeySqlString, the statement becomes Delete From
            // [RSM_BusinessSub] Where [Id]=@PK_Id. It then needs the PK_Id parameter from
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [RSM_BusinessSub] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获取Model主键的Delete指令的参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Named PK_Id rather than Id so that it matches the key fragment. It carries the same
            // mId value that the insert writes to the Id column.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("PK_Id", mId) };
            return parameters;
        }
        /// <summary>
        /// 获取Model主键的Delete指令
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Used by AE_GetDeleteSqlString. The @PK_Id placeholder gets its value from
            // AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }
        #endregion
        #endregion

        /// <summary>
        /// 数值量级信息配置说明
        /// </summary>
        private static string mNumberScopeErrorString = "定价量级的设置错误。正确的设置例子如下：\n\n1、“-”，代表没有任何限制；\n2、“0-1000”，代表此价格只应用于0到1000份以内的情况；\n3、“<500”，代表价格只应用于500份及以内情况；\n4、“>800”，代表价格只应用于800份及更多份数的情况。";
    }
}
