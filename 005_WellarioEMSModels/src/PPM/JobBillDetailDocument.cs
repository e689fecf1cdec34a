/*
 * Maps one row of the PPM_JobBillDetailDocument table to and from a JobBillDetailDocument: a
 * single thumbnail and file path tied to a job bill code, a job bill detail Id and a shop code.
 * The DataRow overload of AE_GetModelInstance does all the conversion. The DataTable and IList
 * overloads call it per row and keep only rows that convert. The AE_ overrides supply insert and
 * delete SQL with parameters taken from the backing fields, and the delete reuses the @PK_Id key
 * condition. Ready4Commit requires both a non-empty thumbnail and a non-empty detail Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using System.Windows.Forms;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.PPM
{
    #region 工单明细（文档明细）
    /// <summary>
    /// 工单明细（文档明细）
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillDetailDocument", TableDescription = "工单明细（文档明细）")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase=true, IsNeedSyncByPage=true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase=true)]
    public class JobBillDetailDocument : EMSModelEditable
    {
        #region 成员变量
        private string mJobBillCode = string.Empty;
        /// <summary>
        /// Links this document to one job bill detail. Ready4Commit treats Guid.Empty here as no
        /// link.
        /// </summary>
        private Guid mJobBillDetailId;
        /// <summary>
        /// Starts null, and a null or zero-length array fails Ready4Commit.
        /// </summary>
        private byte[] mThumbnail;
        /// <summary>
        /// Defaults to 0, the value also passed as the StoneConvert fallback when reading ShopCode.
        /// </summary>
        private int mShopCode = 0;
        /// <summary>
        /// 文件路径
        /// </summary>
        private string mFilePath = string.Empty;
        #endregion 成员变量
        #region 对外属性
        /// <summary>
        /// 工单编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "工单编号")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false, IsKeyPropertyInEditReport = true)]
        public string JobBillCode {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }
        /// <summary>
        /// 工单明细索引编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "工单明细索引编号")]
        [ModelPropertyData(IsAllowNull = false, IsKeyPropertyInEditReport = true)]
        public Guid JobBillDetailId {
            get { return mJobBillDetailId; }
            set { mJobBillDetailId = value; }
        }
        /// <summary>
        /// 工单明细文档缩略图
        /// </summary>
        [ModelPropertyCommon(ChinaName = "工单明细文档缩略图")]
        [ModelPropertyData(IsAllowNull = false)]
        public byte[] Thumbnail {
            get { return mThumbnail; }
            set { mThumbnail = value; }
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
        /// <summary>
        /// 文件路径
        /// </summary>
        [ModelPropertyCommon(ChinaName = "文件路径")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "")]
        public string FilePath {
            get { return mFilePath; }
            set { mFilePath = value; }
        }
        #endregion 对外属性
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public JobBillDetailDocument()
        {
            // Marks the detail link as unset until a caller assigns JobBillDetailId, which keeps
            // Ready4Commit false for a fresh object.
            this.mJobBillDetailId = Guid.Empty;
        }
        #endregion 构造函数
        #region 公共方法
        /// <summary>
        /// 就绪提交（需有缩略图及工单明细索引编号）
        /// </summary>
        public Boolean Ready4Commit {
            get {
                // Either condition alone blocks commit. A 3-byte thumbnail with an empty detail Id
                // gives false, and so does a set Id with a null thumbnail.
                if ((this.mThumbnail == null || this.mThumbnail.Length == 0) ||( this.JobBillDetailId == Guid.Empty)) return false;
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
        public static JobBillDetailDocument AE_GetModelInstance(DataRow row) {
            try
            {
                JobBillDetailDocument m = new JobBillDetailDocument();
                m.IsNew = false;
                // Both Guid columns are parsed from text, so a malformed Id or JobBillDetailId, or
                // a DBNull one, throws and the row yields null.
                m.Id = new Guid(row["Id"].ToString());
                m.JobBillCode = row["JobBillCode"].ToString();
                m.JobBillDetailId = new Guid(row["JobBillDetailId"].ToString());
                // A DBNull Thumbnail cell makes this direct cast throw as well, dropping the row.
                m.Thumbnail = (byte[])row["Thumbnail"];
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                m.Sys4Version = (Int64)row["Sys4Version"];
                // ShopCode uses StoneConvert with fallback 0, while FilePath uses ToString, which
                // gives an empty string for a DBNull cell.
                m.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                m.FilePath = row["FilePath"].ToString();
                m.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                return m;
            }
            catch (Exception ex)
            {
                // The failure is recorded and turned into a null result, which the table overloads
                // then skip.
                ExceptionHelper.RecordException(ex, "PPM_JobBillDetailDocument.AE_GetModelInstance");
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
                    // Rows that convert to null are left out, so the list can be shorter than
                    // table.Rows.
                    if (AE_GetModelInstance(row) is JobBillDetailDocument item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_JobBillDetailDocument.AE_GetModelInstance(DataTable table)");
                // Null signals an exception outside row conversion, such as a null table. A table
                // with no rows gives an empty list instead.
                return null;
            }
        }
        /// <summary>
        /// 通过DataRowTable返回对象实体集【泛型】
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<JobBillDetailDocument> AE_GetModelInstanceIList(DataTable table) {
            try
            {
                IList<JobBillDetailDocument> list = new List<JobBillDetailDocument>();
                foreach (DataRow row in table.Rows)
                {
                    // Same filtering as the ArrayList overload, producing a typed list.
                    if (AE_GetModelInstance(row) is JobBillDetailDocument item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_JobBillDetailDocument.AE_GetModelInstanceIList");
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
            // Each @Name placeholder needs a parameter of the same name in
            // AE_GetInsertSqlParameters; values bind by name, not by position.
            return "INSERT INTO [PPM_JobBillDetailDocument] ([Id],[JobBillCode],[JobBillDetailId],[Thumbnail],[Sys4CreateTime],[Sys4Version],[ShopCode],[FilePath],[Sys4EditVersion]) VALUES (@Id,@JobBillCode,@JobBillDetailId,@Thumbnail,@Sys4CreateTime,@Sys4Version,@ShopCode,@FilePath,@Sys4EditVersion)";
        }
        
        /// <summary>
        /// 获取插入用参数化命令集
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters() {
            // Built from backing fields, with mId and the Sys4 values taken from inherited fields.
            return new SqlParameter[] { new SqlParameter("Id", this.mId), 
						new SqlParameter("JobBillCode", this.mJobBillCode),
						new SqlParameter("JobBillDetailId", this.mJobBillDetailId),
						new SqlParameter("Thumbnail", this.mThumbnail),
						new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
						new SqlParameter("Sys4Version", this.mSys4Version),
						new SqlParameter("ShopCode", this.mShopCode),
						new SqlParameter("FilePath", this.mFilePath),
						new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
					};
        }

        /// <summary>
        /// 获取删除语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString() {
            // Must be executed with AE_GetPrimaryKeySqlParameters, which binds the @PK_Id used in
            // the condition.
            return string.Format("Delete From [PPM_JobBillDetailDocument] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取删除用参数化命令集
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters() {
            // Only mId identifies the row to delete; no other field takes part in the match.
            return new SqlParameter[] { new SqlParameter("PK_Id", this.mId) };
        }

        /// <summary>
        /// 获取删除语句用的关键字条件语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString() {
            // Shared by the delete text, so rename the placeholder only together with the PK_Id
            // parameter.
            return "[Id]=@PK_Id";
        }
        #endregion 数据操作
    }
    #endregion 工单明细（文档明细）
}
