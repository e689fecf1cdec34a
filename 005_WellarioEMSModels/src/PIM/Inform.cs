/*
 * Represents a notice row of PIM_Inform, built on the Proceeding base, which supplies the shared
 * columns and their backing fields such as mId and mTitle. The static AE_GetModelInstance
 * overloads turn DataRows or whole DataTables into loaded instances. The insert and delete members
 * return SQL text with matching parameter arrays for the caller to execute. ValidDate is the only
 * column added here, and it gets a default at construction. The attachment folder and focus title
 * are derived from creation time, Id and Title.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using System.Windows.Forms;

using Dalsalia.GTCore;
using Dalsalia.GTException;


using Dalsalia.Data.Attributes;

using Wellario.EMS.Models;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.PIM;

namespace Wellario.EMS.Models.PIM
{
    /// <summary>
    /// 通知
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true, IsMustPushToShare = true, PushToShareExtendConditions = "(ShopCode=100)")]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_Inform", TableDescription = "通知")]
    public class Inform : Proceeding
    {
        #region ======================================================== 属性定义

        #region ===== 模型属性（公共） 公共数据查询过滤用；大部分表都会用带来较大方便的；非必要切勿修改（考虑业务扩展不得新增）

        #endregion


        #region ===== 模型属性（表专用属性：独立 与业务相关）

        /// <summary>
        /// Backing field for ValidDate, passed straight into the insert parameters.
        /// </summary>
        DateTime mValidDate;

        /// <summary>
        /// 有效期至
        /// </summary>
        /// <remarks>Table:PIM_Inform</remarks>  
        [ModelPropertyCommon(ChinaName = "有效期至")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Date]
        public DateTime ValidDate
        {
            get { return mValidDate; }
            set { mValidDate = value; }
        }

        #endregion

        #region ===== 模型属性（表专用属性：通用 与公司部门用户相关）

        #endregion

        #region ===== 模型属性（其他属性）


        #endregion

        #endregion ======================================================= 属性定义

        #region ======================================================== 类构造 与 ToString

        public Inform()
        {
            // A new notice defaults to construction time plus 15 days. Loading from a row replaces
            // this with the stored value.
            ValidDate = DateTime.Now.AddDays(15);
        }

        public override string ToString()
        {
            // Shows the Tag in brackets before the title when present: Tag "HR" and Title
            // "Holiday" give "[HR]-Holiday". An empty or null Tag returns the Title alone.
            if (string.IsNullOrEmpty(Tag))
                return Title;
            else
                return string.Format("[{0}]-{1}", Tag, Title);
        }

        #endregion ===================================================== 类构造 与 ToString

        #region ======================================================== 为模型定制的 EPA相关

        /// <summary>
        /// 根据当前模型对象，构建得到EPA 附件 起始目录
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            // Builds a fixed folder prefix, then the creation month as four-digit year, dash and
            // two-digit month, then the Id. The result depends on Sys4CreateTime and Id, so it
            // must be built after both are set.
            return string.Format("/协同办公/公示通知/{0}/{1}", Sys4CreateTime.ToString("yyyy-MM"), Id.ToString());
        }

        /// <summary>
        /// 构建用户聚焦事项  第一栏标题
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            // Puts a fixed bracketed label before the Title. A null Title leaves just the label,
            // since string.Format turns null into an empty string.
            return string.Format("[{0}]{1}", "通知", this.Title);
        }
        #endregion


        #region ======================================================== 数据格式化  静态方法

        /// <param name="row"></param>
        public static Inform AE_GetModelInstance(DataRow row)
        {
            try
            {
                Inform model = new Inform();
                // Marks the model as mirroring an existing row rather than a new one.
                model.IsNew = false;
                // Id is parsed from the column text. A NULL column gives an empty string, the Guid
                // constructor throws, and the whole row yields null.
                model.Id = new Guid(row["Id"].ToString());
                model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // String columns go through ToString, so a NULL becomes an empty string instead of
                // failing.
                model.Colour = row["Colour"].ToString();
                model.Tag = row["Tag"].ToString();
                model.Title = row["Title"].ToString();
                model.Description = row["Description"].ToString();
                model.ChargeUserCode = row["ChargeUserCode"].ToString();
                model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // Direct casts need non-NULL values of exactly these types. A NULL or a different
                // type throws, and the method records the error and returns null.
                model.Sys4CreateTime = ((DateTime)(row["Sys4CreateTime"]));
                model.Sys4Version = ((long)(row["Sys4Version"]));
                model.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                model.ValidDate = ((DateTime)(row["ValidDate"]));
                model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                model.Sys4EditVersion = ((int)(row["Sys4EditVersion"]));

                return model;
            }
            catch (Exception ext)
            {
                // Failures are logged under a fixed tag and reported only as a null result, never
                // rethrown.
                ExceptionHelper.RecordException(ext, "PIM_Inform.AE_GetModelInstance");
                return null;
            }
        }

        /// <param name="table"></param>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList modelLst = new ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    // A failed row is left out instead of stopping the loop.
                    if (AE_GetModelInstance(row) is Inform item) modelLst.Add(item);
                }

                return modelLst;
            }
            catch (Exception ext)
            {
                // Only failures outside the row conversion reach here, such as a null table, and
                // the caller gets null instead of a list.
                ExceptionHelper.RecordException(ext, "PIM_Inform.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <param name="table"></param>
        public static IList<Inform> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Inform> modelLst = new List<Inform>();

                foreach (DataRow row in table.Rows)
                {
                    // Same per-row behaviour as the ArrayList overload, so failed rows are left out of
                    // the typed list.
                    if (AE_GetModelInstance(row) is Inform item) modelLst.Add(item);
                }

                return modelLst;
            }
            catch (Exception ext)
            {
                ExceptionHelper.RecordException(ext, "PIM_Inform.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion


        #region ======================================================== SQL构建方法

        #region 构建执行Insert SQL语句

        /// <summary>
        /// 执行Insert SQL语句  Sql格式化（请修改代码段中的table名称）
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // The columns and placeholders must stay in step with the names in
            // AE_GetInsertSqlParameters. Adding a column means editing both methods.
            return "INSERT INTO [PIM_Inform] ([Id],[ShopCode],[Colour],[Tag],[Title],[Description],[ChargeUserCode],[Acc4ChargeUserName],[Sys4CreateTime],[Sys4Version],[EPAFileRootPath],[ValidDate],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4EditVersion]) VALUES (@Id,@ShopCode,@Colour,@Tag,@Title,@Description,@ChargeUserCode,@Acc4ChargeUserName,@Sys4CreateTime,@Sys4Version,@EPAFileRootPath,@ValidDate,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4EditVersion)";
        }

        /// <summary>
        /// 执行Insert SQL参数  参数格式化（请修改代码段中的table名称）
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Reads the backing fields directly, so values set through properties are used
            // unchanged. Each name matches one placeholder in the insert text.
            return new SqlParameter[]{
                    new SqlParameter("Id", this.mId),
                    new SqlParameter("ShopCode", this.mShopCode),
                    new SqlParameter("Colour", this.mColour),
                    new SqlParameter("Tag", this.mTag),
                    new SqlParameter("Title", this.mTitle),
                    new SqlParameter("Description", this.mDescription),
                    new SqlParameter("ChargeUserCode", this.mChargeUserCode),
                    new SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName),
                    new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
                    new SqlParameter("Sys4Version", this.mSys4Version),
                    new SqlParameter("EPAFileRootPath", this.mEPAFileRootPath),
                    new SqlParameter("ValidDate", this.mValidDate),
                    new SqlParameter("Sys4CreateUserCode", this.mSys4CreateUserCode),
                    new SqlParameter("Acc4Sys4CreateUserName", this.mAcc4Sys4CreateUserName),
                    new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)};
        }

        #endregion

        #region 构建执行Delete SQL语句

        /// <summary>
        /// 执行Delete SQL语句  Sql格式化（请修改代码段中的table名称）
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this text must run with
            // the array from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [PIM_Inform] Where {0}", this.AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 执行Delete SQL语句  参数格式化（请修改代码段中的table名称）
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id must match the placeholder in AE_GetPrimaryKeySqlString.
            return new SqlParameter[]{
                    new SqlParameter("PK_Id", this.mId)};

        }
        /// <summary>
        /// 执行Delete SQL语句  条件格式化（请修改代码段中的table名称）
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion
        #endregion

        #region ======================================================== 模型对象 静态 实现方法

        #endregion

        #region ======================================================== 数据格式化 静态方法

        #endregion

        #region ======================================================== 使用配置文件 格式化后SQL语句 对象版本

        #endregion

        #region ======================================================== 使用配置文件 格式化后SQL语句 集合版本

        #endregion
    }
}
