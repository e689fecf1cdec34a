/*
 * Maps one RSM_Business row to a Business object and back. The static AE_GetModelInstance
 * overloads read a DataRow or DataTable column by column and set the private fields through the
 * properties. The SQL section rebuilds an INSERT from the same fields, plus a delete keyed on Id.
 * The row reader, the INSERT column list and the parameter array must name the same columns, so a
 * new persisted property needs a field, a property, a row read, an INSERT column and value, and a
 * SqlParameter, all kept in step. NOSAVE_IsClone sits outside all of these and never reaches the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>经营主项</summary>
    [Serializable, EMSModelClassOperate(IsAllowedMoreOperate = true, IsRebuildIDWhenInitialize = true), EMSModelClassBuffer(IsBufferedInServer = true, IsBufferedInClient = true), EMSModelClassSyncWhenRun(IsEditByBase = true), EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_Business", TableDescription = "经营主项")]
    public class Business : EMSModelEditable
    {
        #region 模型属性
        /// <summary>
        /// Every string field starts as "" and every bool as false, matching the DefaultValue on
        /// its property, so a new Business inserts empty strings and false for any column that was
        /// never set.
        /// </summary>
        private string mCode = "";
        private bool mIsDefault = false;
        private string mName = "";
        private string mTags = "";
        private string mNameFPI = "";
        private string mAmountStyle = "";
        private string mVisibleToShops = "";
        private bool mVisibleToNBS = false;
        private bool mIsNeedMustCheck4UserExec = false;
        private bool mIsNeedMustCheck4Assert = false;
        private bool mIsNeedMustCheck4Material = false;
        /// <summary>
        /// Both tax fields are read back with a (decimal) unbox, so their columns must be a SQL
        /// type that ADO.NET returns as decimal, such as decimal or money.
        /// </summary>
        private decimal mTaxPlus = 0.00m;
        private decimal mTaxPlusB = 0.00m;
        /// <summary>
        /// AreaCode is declared non-null with length 100 in its attribute, and the same area code
        /// is also stored on each BusinessSpec row.
        /// </summary>
        private string mAreaCode = "";
        /// <summary>计量明细计算公式</summary>
        private string mMBMONumberExpress = "";

        /// <summary>经营主项名称</summary>
        [ModelPropertyCommon(ChinaName = "经营主项名称"), ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        /// <summary>主项名称拼码</summary>
        [ModelPropertyCommon(ChinaName = "主项名称拼码"), ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string NameFPI
        {
            get { return mNameFPI; }
            set { mNameFPI = value; }
        }

        /// <summary>主项编号</summary>
        [ModelPropertyCommon(ChinaName = "主项编号"), ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>默认选项</summary>
        [ModelPropertyCommon(ChinaName = "是否默认"), ModelPropertyData(DefaultValue = false)]
        public bool IsDefault
        {
            get { return mIsDefault; }
            set { mIsDefault = value; }
        }

        /// <summary>可选标签</summary>
        [ModelPropertyCommon(ChinaName = "可选标签"), ModelPropertyData(DefaultValue = "")]
        public string Tags
        {
            get { return mTags; }
            set { mTags = value; }
        }

        /// <summary>费用类型</summary>
        [ModelPropertyCommon(ChinaName = "费用类型"), ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string AmountStyle
        {
            get { return mAmountStyle; }
            set { mAmountStyle = value; }
        }

        /// <summary>可见门店</summary>
        [ModelPropertyCommon(ChinaName = "可见门店"), ModelPropertyData(DefaultValue = "")]
        public string VisibleToShops
        {
            get { return mVisibleToShops; }
            set { mVisibleToShops = value; }
        }

        /// <summary>员工绩效必检</summary>
        [ModelPropertyCommon(ChinaName = "员工绩效必检"), ModelPropertyData(DefaultValue = false)]
        public bool IsNeedMustCheck4UserExec
        {
            get { return mIsNeedMustCheck4UserExec; }
            set { mIsNeedMustCheck4UserExec = value; }
        }

        /// <summary>计数页面必检</summary>
        [ModelPropertyCommon(ChinaName = "设备计数必检"), ModelPropertyData(DefaultValue = false)]
        public bool IsNeedMustCheck4Assert
        {
            get { return mIsNeedMustCheck4Assert; }
            set { mIsNeedMustCheck4Assert = value; }
        }

        /// <summary>耗材资料必检</summary>
        [ModelPropertyCommon(ChinaName = "耗材资料必检"), ModelPropertyData(DefaultValue = false)]
        public bool IsNeedMustCheck4Material
        {
            get { return mIsNeedMustCheck4Material; }
            set { mIsNeedMustCheck4Material = value; }
        }

        /// <summary>同步到网络平台</summary>
        [ModelPropertyCommon(ChinaName = "同步到网络平台"), ModelPropertyData(DefaultValue = false)]
        public bool VisibleToNBS
        {
            get { return mVisibleToNBS; }
            set { mVisibleToNBS = value; }
        }

        /// <summary>叠加税点A</summary>
        [ModelPropertyCommon(ChinaName = "叠加税点A"), ModelPropertyData(DefaultValue = 0.00)]
        public decimal TaxPlus
        {
            get { return mTaxPlus; }
            set { mTaxPlus = value; }
        }

        /// <summary>叠加税点B</summary>
        [ModelPropertyCommon(ChinaName = "叠加税点B"), ModelPropertyData(DefaultValue = 0.00)]
        public decimal TaxPlusB
        {
            get { return mTaxPlusB; }
            set { mTaxPlusB = value; }
        }

        /// <summary>市场区域编码</summary>
        [ModelPropertyCommon(ChinaName = "市场区域编码"), ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "", Reason4NotAllowedDelete = "尚有经营主项从属于当前市场区域，故不可删除。")]
        public string AreaCode
        {
            get { return mAreaCode; }
            set { mAreaCode = value; }
        }

        /// <summary>计量明细计算公式</summary>
        [ModelPropertyCommon(ChinaName = "计量明细计算公式"), ModelPropertyData(DefaultValue = "")]
        public string MBMONumberExpress
        {
            get { return mMBMONumberExpress; }
            set { mMBMONumberExpress = value; }
        }

        /// <summary>
        /// This field is declared beside its property rather than in the block above. It defaults
        /// to 0 and is read with a (decimal) unbox, so a NULL in its column makes the row load fall
        /// into the catch.
        /// </summary>
        private decimal mImageDriveSizeDivider = 0m;
        /// <summary>图片文件开单尺寸转换比例</summary>
        [ModelPropertyCommon(ChinaName = "图片文件开单尺寸转换比例"), ModelPropertyData(DefaultValue = 0)]
        public decimal ImageDriveSizeDivider
        {
            get { return mImageDriveSizeDivider; }
            set { mImageDriveSizeDivider = value; }
        }

        /// <summary>
        /// ImageDriveSizeRDP is unboxed with (int), so its column must be a SQL int; a smallint or
        /// bigint column comes back as a different CLR type and throws on load.
        /// </summary>
        private int mImageDriveSizeRDP = 0;
        /// <summary>图片文件开单尺寸转换保留小数位数</summary>
        [ModelPropertyCommon(ChinaName = "图片文件开单尺寸转换保留小数位数"), ModelPropertyData(DefaultValue = 0)]
        public int ImageDriveSizeRDP
        {
            get { return mImageDriveSizeRDP; }
            set { mImageDriveSizeRDP = value; }
        }

        private string mImageDriveWidthSaveToSpecName = "";
        /// <summary>图片文件开单宽度转换后存储位置</summary>
        [ModelPropertyCommon(ChinaName = "图片文件开单宽度转换后存储位置"), ModelPropertyData(DefaultValue = "")]
        public string ImageDriveWidthSaveToSpecName
        {
            get { return mImageDriveWidthSaveToSpecName; }
            set { mImageDriveWidthSaveToSpecName = value; }
        }

        private string mImageDriveHeightSaveToSpecName = "";
        /// <summary>图片文件开单高度转换后存储位置</summary>
        [ModelPropertyCommon(ChinaName = "图片文件开单高度转换后存储位置"), ModelPropertyData(DefaultValue = "")]
        public string ImageDriveHeightSaveToSpecName
        {
            get { return mImageDriveHeightSaveToSpecName; }
            set { mImageDriveHeightSaveToSpecName = value; }
        }

        private bool mIsEnableMBMOTabWorkMode = false;
        /// <summary>是否开启专项业务填单面板</summary>
        [ModelPropertyCommon(ChinaName = "是否开启专项业务填单面板"), ModelPropertyData(DefaultValue = false)]
        public bool IsEnableMBMOTabWorkMode
        {
            get { return mIsEnableMBMOTabWorkMode; }
            set { mIsEnableMBMOTabWorkMode = value; }
        }

        /// <summary>
        /// Initialised with string.Empty, which is the same value as the "" used by the other
        /// string fields.
        /// </summary>
        private string mStatTag = string.Empty;
        /// <summary>统计标签</summary>
        [ModelPropertyCommon(ChinaName = "统计标签"), ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string StatTag
        {
            get { return mStatTag; }
            set { mStatTag = value; }
        }

        /// <summary>
        /// Loaded and inserted like the other bools; its column comes last in both the INSERT list
        /// and the parameter array.
        /// </summary>
        private bool mNumberScopeRunStyle4Copys = false;
        /// <summary>定价量级按照份数运行</summary>
        [ModelPropertyCommon(ChinaName = "定价量级按照份数运行"), ModelPropertyData(DefaultValue = false)]
        public bool NumberScopeRunStyle4Copys
        {
            get { return mNumberScopeRunStyle4Copys; }
            set { mNumberScopeRunStyle4Copys = value; }
        }
        #endregion

        #region 非保存到数据库的模型属性
        /// <summary>
        /// Held only in memory: no row read, INSERT column or parameter refers to it, so it is
        /// false on every object built from a DataRow.
        /// </summary>
        private bool mNOSAVE_IsClone = false;
        /// <summary>资料文档复制生成</summary>
        public bool NOSAVE_IsClone
        {
            get { return mNOSAVE_IsClone; }
            set { mNOSAVE_IsClone = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>构造函数</summary>
        public Business()
        {
        }
        #endregion

		#region 重载系统方法
		/// <summary>返回一个字符串，该字符串表示当前模型对象</summary>
		public override string ToString()
		{
			// Joins Code and Name with a hyphen, so Code "01" and Name "Print" give "01-Print". An
			// empty Name still leaves the trailing hyphen, as in "01-".
			return string.Format("{0}-{1}", Code, Name);
		}
		#endregion

        #region 静态属性和方法
        /// <summary>AE_获取一个模型实例</summary>
        public static Business AE_GetModelInstance(DataRow row)
        {
            // Any exception while reading the row ends up in the catch below, so the caller gets
            // null rather than a half-filled model. Causes include a missing column, a DBNull in a
            // column unboxed with a cast, or an Id that is not a Guid string.
            try
            {
                Business model = new Business();
                //句柄相关
                model.IsNew = false;    //从数据行初始化则非新建状态
                //模型相关
                model.Id = new System.Guid(row["Id"].ToString());
                // String columns go through ToString(), which turns DBNull into an empty string,
                // so NULL in these columns loads as "".
                model.Name = row["Name"].ToString();
                model.Code = row["Code"].ToString();
                model.Tags = row["Tags"].ToString();
                // Direct casts are unboxing conversions, so each column's CLR type must match
                // exactly: bool for bit, decimal for decimal, long for bigint, int for int and
                // DateTime for datetime. A NULL in any of these throws InvalidCastException.
                model.IsDefault = (bool)row["IsDefault"];
                model.NameFPI = row["NameFPI"].ToString();
                model.AmountStyle = row["AmountStyle"].ToString();
                model.VisibleToShops = row["VisibleToShops"].ToString();
                model.VisibleToNBS = (bool)row["VisibleToNBS"];
                model.TaxPlus = (decimal)row["TaxPlus"];
                model.IsNeedMustCheck4Material = (bool)row["IsNeedMustCheck4Material"];
                model.IsNeedMustCheck4Assert = (bool)row["IsNeedMustCheck4Assert"];
                // Sys4CreateTime, Sys4Version and Sys4EditVersion are set through members not
                // declared in this class, in the same pass as the model's own columns.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.AreaCode = row["AreaCode"].ToString();
                model.IsNeedMustCheck4UserExec = (bool)row["IsNeedMustCheck4UserExec"];
                model.TaxPlusB = (decimal)row["TaxPlusB"];
                model.MBMONumberExpress = row["MBMONumberExpress"].ToString();
                model.ImageDriveSizeDivider = (decimal)row["ImageDriveSizeDivider"];
                model.ImageDriveSizeRDP = (int)row["ImageDriveSizeRDP"];
                model.ImageDriveWidthSaveToSpecName = row["ImageDriveWidthSaveToSpecName"].ToString();
                model.ImageDriveHeightSaveToSpecName = row["ImageDriveHeightSaveToSpecName"].ToString();
                model.IsEnableMBMOTabWorkMode = (bool)row["IsEnableMBMOTabWorkMode"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                model.StatTag = row["StatTag"].ToString();
                model.NumberScopeRunStyle4Copys = (bool)row["NumberScopeRunStyle4Copys"];
                return model;
            }
            catch (Exception ex)
            {
                // The exception is passed to ExceptionHelper.RecordException with a tag naming
                // this method, and null is returned in place of a model.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_Business.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>AE_获取模型实例集合(非泛型)</summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // The try covers the loop, but the row overload catches its own errors, so a bad row
            // is left out rather than ending the loop. The list keeps one entry per readable row,
            // in table order. A null table makes table.Rows throw, which the catch turns into a
            // null result.
            try
            {
                // Because this is an ArrayList, callers must cast each element back to Business.
                ArrayList ArrayList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Business item) ArrayList.Add(item);
                }
                return ArrayList;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_Business.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>AE_获取模型实例集合(泛型)</summary>
        public static IList<Business> AE_GetModelInstanceIList(DataTable table)
        {
            // Same loop as the non-generic overload, but it yields List<Business>; rows that fail
            // to load are still left out. An empty table gives an empty list, not null.
            try
            {
                IList<Business> Ilist = new List<Business>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Business item) Ilist.Add(item);
                }
                return Ilist;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_Business.AE_GetModelInstanceIList");
                return null;
            }
        }

        //以下属性用于比较经营主项
        /// <summary>按照编码排序</summary>
        public class MBMOBusinessMainCompare : IComparer
        {
            /// <summary>比较</summary>
            public int Compare(object x, object y)
            {
                // Orders two Business objects by the integer DataConvertHelper.ToInt32 gives for
                // each Code and returns the difference. If the codes convert to 3 and 10, the
                // result is 3 - 10 = -7, so "3" sorts before "10", unlike an ordinal string
                // comparison, which would put "10" first.
                try
                {
                    return Dalsalia.GTCore.DataConvertHelper.ToInt32(((Business)x).Code, 0, int.MinValue, int.MaxValue) - Dalsalia.GTCore.DataConvertHelper.ToInt32(((Business)y).Code, 0, int.MinValue, int.MaxValue);
                }
                catch
                {
                    // A failure inside the try, such as an argument that is not a Business or a
                    // null argument whose Code cannot be read, makes the pair compare as equal
                    // instead of throwing out of the sort.
                    return 0;
                }
            }
        }
        #endregion

        #region SQL语句处理
        /// <summary>AE_获取插入该对象的语句</summary>
        public override string AE_GetInsertSqlString()
        {
            // Each bracketed column pairs by position with an @ placeholder, and each placeholder
            // needs a SqlParameter of the same name, without the @, in AE_GetInsertSqlParameters.
            // The three pieces are joined by concatenation into one statement.
            return "INSERT INTO [RSM_Business] ([Id],[Name],[Code],[Tags],[IsDefault],[NameFPI],[AmountStyle],[VisibleToShops],[VisibleToNBS],[TaxPlus],[IsNeedMustCheck4Material],[IsNeedMustCheck4Assert],[Sys4CreateTime],[Sys4Version],[AreaCode],[IsNeedMustCheck4UserExec],[TaxPlusB],[MBMONumberExpress],[ImageDriveSizeDivider],[ImageDriveSizeRDP],[ImageDriveWidthSaveToSpecName],[ImageDriveHeightSaveToSpecName],[IsEnableMBMOTabWorkMode],[Sys4EditVersion]"
                                        + ",[StatTag],[NumberScopeRunStyle4Copys]"
                                        + ") VALUES (@Id,@Name,@Code,@Tags,@IsDefault,@NameFPI,@AmountStyle,@VisibleToShops,@VisibleToNBS,@TaxPlus,@IsNeedMustCheck4Material,@IsNeedMustCheck4Assert,@Sys4CreateTime,@Sys4Version,@AreaCode,@IsNeedMustCheck4UserExec,@TaxPlusB,@MBMONumberExpress,@ImageDriveSizeDivider,@ImageDriveSizeRDP,@ImageDriveWidthSaveToSpecName,@ImageDriveHeightSaveToSpecName,@IsEnableMBMOTabWorkMode,@Sys4EditVersion"
                                        + ",@StatTag,@NumberScopeRunStyle4Copys"
                                        + ")";
        }

        /// <summary>AE_获取Insert用于插入该对象的SQL语句参数</summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are taken from the backing fields at call time, so this must be called after
            // all properties are set. Sys4CreateTime and Sys4Version come through properties,
            // while Id and Sys4EditVersion come through mId and mSys4EditVersion, which are not
            // declared in this class. The order mirrors the column list, though binding is by
            // name.
            return new SqlParameter[]{
                new SqlParameter("Id", mId)
                ,new SqlParameter("Name", mName)
                ,new SqlParameter("Code", mCode)
                ,new SqlParameter("Tags", mTags)
                ,new SqlParameter("IsDefault", mIsDefault)
                ,new SqlParameter("NameFPI", mNameFPI)
                ,new SqlParameter("AmountStyle", mAmountStyle)
                ,new SqlParameter("VisibleToShops", mVisibleToShops)
                ,new SqlParameter("VisibleToNBS", mVisibleToNBS)
                ,new SqlParameter("TaxPlus", mTaxPlus)
                ,new SqlParameter("IsNeedMustCheck4Material", mIsNeedMustCheck4Material)
                ,new SqlParameter("IsNeedMustCheck4Assert", mIsNeedMustCheck4Assert)
                ,new SqlParameter("Sys4CreateTime", Sys4CreateTime)
                ,new SqlParameter("Sys4Version", Sys4Version)
                ,new SqlParameter("AreaCode", mAreaCode)
                ,new SqlParameter("IsNeedMustCheck4UserExec", mIsNeedMustCheck4UserExec)
                ,new SqlParameter("TaxPlusB", mTaxPlusB)
                ,new SqlParameter("MBMONumberExpress", mMBMONumberExpress)
                ,new SqlParameter("ImageDriveSizeDivider", mImageDriveSizeDivider)
                ,new SqlParameter("ImageDriveSizeRDP", mImageDriveSizeRDP)
                ,new SqlParameter("ImageDriveWidthSaveToSpecName", mImageDriveWidthSaveToSpecName)
                ,new SqlParameter("ImageDriveHeightSaveToSpecName", mImageDriveHeightSaveToSpecName)
                ,new SqlParameter("IsEnableMBMOTabWorkMode", mIsEnableMBMOTabWorkMode)
                ,new SqlParameter("Sys4EditVersion", mSys4EditVersion)
                ,new SqlParameter("StatTag", mStatTag)
                ,new SqlParameter("NumberScopeRunStyle4Copys", mNumberScopeRunStyle4Copys)            
            };
        }

        /// <summary>AE_获取并返回删除该对象原纪录的语句</summary>
        public override string AE_GetDeleteSqlString()
        {
            // Builds the WHERE clause from AE_GetPrimaryKeySqlString, so the statement contains
            // @PK_Id and can only run with the parameter from AE_GetPrimaryKeySqlParameters. It
            // removes the rows whose Id equals this model's Id.
            return string.Format("Delete From [RSM_Business] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>AE_根据组成主键的字段获取相应的SQL语句参数</summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The parameter is named PK_Id to match the placeholder in AE_GetPrimaryKeySqlString,
            // which keeps it distinct from the insert's Id parameter. It carries mId as it is at
            // the moment of the call.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        /// <summary>AE_获取并返回一个用于获取当前模型对象语句中的条件语句(这个函数先于SetValue调用，因此相关的数据需要先赋值进去)</summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The key condition uses only Id, not Code, so two rows with the same Code are told
            // apart by Id alone.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
