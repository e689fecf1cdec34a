/*
 * Maps one row of the PPM_InstallBillDocument table to and from an InstallBillDocument, which
 * holds a job bill code, a shop code and three thumbnail and file path pairs for the effect, build
 * and finish images. All reading goes through AE_GetModelInstance(DataRow). The DataTable and
 * IList overloads call it once per row and leave out any row whose conversion fails. The
 * overridden AE_ methods return insert and delete SQL text together with matching SqlParameter
 * sets built from the backing fields. The delete text embeds the key condition from
 * AE_GetPrimaryKeySqlString, whose @PK_Id placeholder only AE_GetPrimaryKeySqlParameters fills.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using System.Windows.Forms;
using Dalsalia.GTCore;
using Newtonsoft.Json;

namespace Wellario.EMS.Models.PPM
{
    #region 安装单文档
    /// <summary>
    /// 安装单文档
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_InstallBillDocument", TableDescription = "安装单文档")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase=true, IsNeedSyncByPage=true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase=true)]
    public class InstallBillDocument : BillDetail
    {
        #region 成员变量
        /// <summary>
        /// Starts as an empty string rather than null, so a new object that never sets a job bill
        /// code still carries a string value into the insert.
        /// </summary>
        private string mJobBillCode = string.Empty;
        /// <summary>
        /// The three thumbnails start as null, unlike the path strings. Ready4Commit treats null
        /// and a zero-length array alike as no image, and the insert passes whatever array is held
        /// here.
        /// </summary>
        private byte[] mEffectThumbnail;
        private string mEffectFilePath = string.Empty;
        private byte[] mBuildThumbnail;
        private string mBuildFilePath = string.Empty;
        private byte[] mFinishThumbnail;
        private string mFinishFilePath = string.Empty;
        /// <summary>
        /// Defaults to 0, the same value passed as the StoneConvert fallback when ShopCode is read
        /// from a row.
        /// </summary>
        private int mShopCode = 0;
        #endregion 成员变量
        #region 对外属性
        /// <summary>
        /// 工单编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "工单编号")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin=true)]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false, IsKeyPropertyInEditReport = true)]
        public string JobBillCode {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }
        /// <summary>
        /// 效果缩略图
        /// </summary>
        [ModelPropertyCommon(ChinaName = "效果缩略图")]
        [ModelPropertyData(IsAllowNull = false)]
        public byte[] EffectThumbnail {
            get { return mEffectThumbnail; }
            set { mEffectThumbnail = value; }
        }
        /// <summary>
        /// 效果图文件路径
        /// </summary>
        [ModelPropertyCommon(ChinaName = "效果图文件路径")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue="")]
        public string EffectFilePath {
            get { return mEffectFilePath; }
            set { mEffectFilePath = value; }
        }
        /// <summary>
        /// 施工缩略图
        /// </summary>
        [ModelPropertyCommon(ChinaName = "施工缩略图")]
        [ModelPropertyData(IsAllowNull = false)]
        public byte[] BuildThumbnail {
            get { return mBuildThumbnail; }
            set { mBuildThumbnail = value; }
        }
        /// <summary>
        /// 施工图文件路径
        /// </summary>
        [ModelPropertyCommon(ChinaName = "施工图文件路径")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "")]
        public string BuildFilePath {
            get { return mBuildFilePath; }
            set { mBuildFilePath = value; }
        }
        /// <summary>
        /// 完工缩略图
        /// </summary>
        [ModelPropertyCommon(ChinaName = "完工缩略图")]
        [ModelPropertyData(IsAllowNull = false)]
        public byte[] FinishThumbnail {
            get { return mFinishThumbnail; }
            set { mFinishThumbnail = value; }
        }
        /// <summary>
        /// 完工图文件路径
        /// </summary>
        [ModelPropertyCommon(ChinaName = "完工图文件路径")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "")]
        public string FinishFilePath {
            get { return mFinishFilePath; }
            set { mFinishFilePath = value; }
        }
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
        public int ShopCode {
            get { return mShopCode; }
            set { mShopCode = value; }
        }
        #endregion 对外属性
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public InstallBillDocument()
        { }
        #endregion 构造函数
        #region 公共方法
        /// <summary>
        /// 就绪提交（需有父单编号且至少有一张缩略图）
        /// </summary>
        public Boolean Ready4Commit {
            get {
                // A null or empty parent bill code rules the object out before any thumbnail is
                // examined.
                if (string.IsNullOrEmpty(ParentBillCode)) return false;

                // Returns false only when all three thumbnails are null or zero length, so one
                // non-empty image is enough. For example, a parent code set, effect null, build
                // empty and finish holding 5 bytes gives true.
                if ((EffectThumbnail == null || EffectThumbnail.Length == 0) && (BuildThumbnail == null || BuildThumbnail.Length == 0) && (FinishThumbnail == null || FinishThumbnail.Length == 0))
                {
                    return false;
                }
                return true;
            }
        }
        #endregion 公共方法
        #region 静态方法
        /// <summary>
        /// 通过DataRow返回对象实体【不处理外来键】
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static InstallBillDocument AE_GetModelInstance(DataRow row) {
            try
            {
                // Built field by field and flagged as not new, since its values come from a stored
                // row.
                InstallBillDocument m = new InstallBillDocument();
                m.IsNew = false;
                // Id is parsed from the cell's text, so a missing or malformed Id throws and lands
                // in the catch.
                m.Id = new Guid(row["Id"].ToString());
                // ToString on a DBNull cell yields an empty string, so null text columns load as
                // empty strings instead of failing.
                m.ParentBillCode = row["ParentBillCode"].ToString();
                m.JobBillCode = row["JobBillCode"].ToString();
                // These are direct casts, so a DBNull thumbnail cell throws InvalidCastException
                // here, and the whole row yields null rather than an object with a missing image.
                m.EffectThumbnail = (byte[])row["EffectThumbnail"];
                m.EffectFilePath = row["EffectFilePath"].ToString();
                m.BuildThumbnail = (byte[])row["BuildThumbnail"];
                m.BuildFilePath = row["BuildFilePath"].ToString();
                m.FinishThumbnail = (byte[])row["FinishThumbnail"];
                m.FinishFilePath = row["FinishFilePath"].ToString();
                // Only ShopCode goes through StoneConvert, with 0 as the fallback, unlike the
                // direct casts on the system columns below.
                m.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                // The Sys4 cells must hold exactly DateTime, Int64 and Int32 values; any other
                // stored type makes the unboxing cast throw.
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                m.Sys4Version = (Int64)row["Sys4Version"];
                m.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                return m;
            }
            catch (Exception ex)
            {
                // Any failure is passed to ExceptionHelper.RecordException, and the caller sees it
                // only as a null result.
                ExceptionHelper.RecordException(ex, "PPM_InstallBillDocument.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 通过DataRowTable返回对象实体【不处理外来键】
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table) {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern both casts and filters, so rows that converted to null are
                    // skipped rather than added. A table of 3 rows with one bad row returns a list
                    // of 2.
                    if (AE_GetModelInstance(row) is InstallBillDocument item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_InstallBillDocument.AE_GetModelInstance(DataTable table)");
                // A null result here, such as from a null table, is distinct from an empty list,
                // which means the table had no rows.
                return null;
            }
        }
        /// <summary>
        /// 通过DataRowTable返回对象实体集【泛型】
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<InstallBillDocument> AE_GetModelInstanceIList(DataTable table) {
            try
            {
                IList<InstallBillDocument> list = new List<InstallBillDocument>();
                foreach (DataRow row in table.Rows)
                {
                    // Same filtering as the ArrayList overload but typed. Both call the DataRow
                    // overload, so row conversion rules are kept in one method.
                    if (AE_GetModelInstance(row) is InstallBillDocument item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_InstallBillDocument.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion 静态方法

        #region 数据操作
        /// <summary>
        /// 获取插入语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString() {
            // Columns and placeholders must stay in step with AE_GetInsertSqlParameters: each
            // @Name here needs a parameter of that name there.
            return "INSERT INTO [PPM_InstallBillDocument] ([Id],[ParentBillCode],[JobBillCode],[EffectThumbnail],[EffectFilePath],[BuildThumbnail],[BuildFilePath],[FinishThumbnail],[FinishFilePath],[ShopCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@ParentBillCode,@JobBillCode,@EffectThumbnail,@EffectFilePath,@BuildThumbnail,@BuildFilePath,@FinishThumbnail,@FinishFilePath,@ShopCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }
        
        /// <summary>
        /// 获取插入用参数化命令集
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters() {
            // Values are read from the backing fields rather than the properties, including the
            // inherited mId, mParentBillCode and Sys4 fields.
            return new SqlParameter[] { new SqlParameter("Id", this.mId), 
						new SqlParameter("ParentBillCode", this.mParentBillCode),
						new SqlParameter("JobBillCode", this.mJobBillCode),
						new SqlParameter("EffectThumbnail", this.mEffectThumbnail),
						new SqlParameter("EffectFilePath", this.mEffectFilePath),
						new SqlParameter("BuildThumbnail", this.mBuildThumbnail),
						new SqlParameter("BuildFilePath", this.mBuildFilePath),
						new SqlParameter("FinishThumbnail", this.mFinishThumbnail),
						new SqlParameter("FinishFilePath", this.mFinishFilePath),
						new SqlParameter("ShopCode", this.mShopCode),
						new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
						new SqlParameter("Sys4Version", this.mSys4Version),
						new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
					};
        }

        /// <summary>
        /// 获取删除语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString() {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this command has to be run
            // with AE_GetPrimaryKeySqlParameters to bind @PK_Id.
            return string.Format("Delete From [PPM_InstallBillDocument] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取删除用参数化命令集
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters() {
            // Named PK_Id rather than Id to match the key condition's placeholder, so the delete
            // matches only the row whose Id equals this object's mId.
            return new SqlParameter[] { new SqlParameter("PK_Id", this.mId) };
        }

        /// <summary>
        /// 获取删除语句用的关键字条件语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString() {
            // Changing this condition requires the same change to the parameter name in
            // AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }
        #endregion 数据操作
    }
    #endregion 安装单文档
}
