/*
 * Maps one PIM_Note row to a personal memo with owner code, text, colour, sharing flag and
 * attachment path. It follows the same pattern as the mission model. There is no constructor, so a
 * new memo relies on the field initializers: black colour, shared, and empty strings elsewhere.
 * AE_GetModelInstance builds an existing memo from a DataRow, and the table overloads call it per
 * row. The insert string and its parameters must be used as a pair, as must the delete string and
 * the key parameters bound to @PK_Id.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

using Dalsalia.GTCore;
using Dalsalia.GTException;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PIM
{
    ///<summary>
    ///备忘记事
    ///</summary>
    [EMSModelClassSyncWhenJoin(IsNeedSyncByPage = true, IsMustPushToBase = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_Note", TableDescription = "备忘记事")]
    [Serializable]
    public class Note : EMSModelEditable
    {

        #region - Public -

        ///<summary>
        ///员工编号
        ///</summary>
        [ModelPropertyCommon(ChinaName = "员工编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User", IsUpdateByLIKE = false)]
        public string UserCode
        {
            // Declared non-nullable and referring to HRM_User by exact match, but the setter
            // itself accepts any value, including null.
            get { return mUserCode; }
            set { mUserCode = value; }
        }
        ///<summary>
        ///记事内容
        ///</summary>
        [ModelPropertyCommon(ChinaName = "记事内容")]
        [ModelPropertyData(DataLength = 2000, DefaultValue = "", IsAllowNull = false)]
        public string Detail
        {
            // The attribute allows up to 2000 characters. Nothing in this class enforces that
            // length before the insert.
            get { return mDetail; }
            set { mDetail = value; }
        }
        ///<summary>
        ///是否共享
        ///</summary>
        [ModelPropertyCommon(ChinaName = "是否共享")]
        [ModelPropertyData(DefaultValue = true)]
        public bool IsShare
        {
            // Defaults to true, so a new memo is shared unless it is cleared.
            get { return mIsShare; }
            set { mIsShare = value; }
        }
        ///<summary>
        ///附属文件
        ///</summary>
        [ModelPropertyCommon(ChinaName = "附属文件")]
        [ModelPropertyData(DefaultValue = "")]
        public string EPAFileRootPath
        {
            get { return mEPAFileRootPath; }
            set { mEPAFileRootPath = value; }
        }

        ///<summary>
        ///显示颜色
        ///</summary>
        [ModelPropertyCommon(ChinaName = "显示颜色")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "Black", IsAllowNull = false)]
        public string Colour
        {
            // The "Black" default is repeated in the field initializer and the attribute, so
            // changing the default means editing both.
            get { return mColour; }
            set { mColour = value; }
        }

        #endregion

        #region - Private -

        private string mColour = "Black";
        private string mDetail = string.Empty;
        private bool mIsShare = true;
        private string mEPAFileRootPath = string.Empty;
        private string mUserCode = string.Empty;
        #endregion

        #region - AE Methods -

        /// <summary>
        /// Reads nine named columns. A missing column, a malformed Id or a DBNull in IsShare,
        /// Sys4CreateTime, Sys4Version or Sys4EditVersion throws, is logged and returns null, while
        /// DBNull in a text column becomes an empty string. Unlike the mission model, no ShopCode
        /// is read here.
        /// </summary>
        public static Models.PIM.Note AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                Models.PIM.Note t4 = new Models.PIM.Note();

                // Marks the memo as an existing record before the loaded values are copied in.
                t4.IsNew = false;
                t4.Id = new System.Guid(row["Id"].ToString());
                t4.UserCode = row["UserCode"].ToString();
                t4.Colour = row["Colour"].ToString();
                t4.Detail = row["Detail"].ToString();
                t4.IsShare = (System.Boolean)row["IsShare"];
                t4.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                t4.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                // The version columns must hold exactly Int64 and Int32, since unboxing to another
                // numeric type throws.
                t4.Sys4Version = (System.Int64)row["Sys4Version"];
                t4.Sys4EditVersion = (System.Int32)row["Sys4EditVersion"];
                return t4;
            }
            catch (System.Exception t6)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(t6, "PIM_Note.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// An empty table gives an empty list. A row that fails to convert is left out,
        /// because the row overload catches its own error. Only a failure of the loop itself, such
        /// as a null table, returns null.
        /// </summary>
        public static System.Collections.ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                System.Collections.ArrayList r4 = new System.Collections.ArrayList();

                foreach (System.Data.DataRow rw in table.Rows)
                {
                    if (Models.PIM.Note.AE_GetModelInstance(rw) is Models.PIM.Note item) r4.Add(item);
                }

                return r4;
            }
            catch (System.Exception t2)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(t2, "PIM_Note.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Same rules as the ArrayList overload, but the result is a typed list.
        /// </summary>
        public static System.Collections.Generic.IList<Models.PIM.Note> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                System.Collections.Generic.IList<Models.PIM.Note> r2 = new List<Models.PIM.Note>();

                foreach (System.Data.DataRow rw in table.Rows)
                {
                    if (Models.PIM.Note.AE_GetModelInstance(rw) is Models.PIM.Note item) r2.Add(item);
                }

                return r2;
            }
            catch (System.Exception t3)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(t3, "PIM_Note.AE_GetModelInstanceIList");
                return null;
            }
        }

        public override string AE_GetInsertSqlString()
        {
            // The nine columns and their placeholders are in the same order. Any column added here
            // must also be added to the parameter array and the row loader.
            return "INSERT INTO [PIM_Note] ([Id],[UserCode],[Colour],[Detail],[IsShare],[EPAFileRootPath],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@UserCode,@Colour,@Detail,@IsShare,@EPAFileRootPath,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Names match the placeholders without the @ and read the backing fields directly,
            // with mId and the Sys4 fields coming from the base class.
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("Id", mId), new System.Data.SqlClient.SqlParameter("UserCode", mUserCode), new System.Data.SqlClient.SqlParameter("Colour", mColour), new System.Data.SqlClient.SqlParameter("Detail", mDetail), new System.Data.SqlClient.SqlParameter("IsShare", mIsShare), new System.Data.SqlClient.SqlParameter("EPAFileRootPath", mEPAFileRootPath), new System.Data.SqlClient.SqlParameter("Sys4CreateTime", mSys4CreateTime), new System.Data.SqlClient.SqlParameter("Sys4Version", mSys4Version), new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion) };
        }

        public override string AE_GetDeleteSqlString()
        {
            // Expands to "Delete From [PIM_Note] Where [Id]=@PK_Id" and must be executed with
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [PIM_Note] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key parameter is named PK_Id so it never clashes with the Id parameter of the
            // insert set.
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("PK_Id", mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion
    }
}
