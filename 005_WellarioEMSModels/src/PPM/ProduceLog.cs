/*
 * One log entry tied to a job bill, holding a title, detail text, the user who wrote it and a shop
 * code. A new entry takes its creation time from DateTime.Now at construction. CreateTime has no
 * setter, so no code in this class changes it afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.Data.Models;
using Dalsalia.GTException;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.PPM
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProduceLog", TableDescription = "生产日志")]
    public class ProduceLog : Wellario.EMS.Models.GSS.EMSModel
    {
        private string mJobBillCode;
        [ModelPropertyData()]
        public string JobBillCode
        {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }

        private DateTime mCreateTime;
        [ModelPropertyData()]
        public DateTime CreateTime
        {
            get { return mCreateTime; }
        }

        private string mTitle;
        [ModelPropertyData()]
        public string Title
        {
            get { return mTitle; }
            set { mTitle = value; }
        }

        private string mDetail;
        [ModelPropertyData()]
        public string Detail
        {
            get { return mDetail; }
            set { mDetail = value; }
        }

        private string mUserCode;
        [ModelPropertyData()]
        public string UserCode
        {
            get { return mUserCode; }
            set { mUserCode = value; }
        }

        private string mAcc4UserName;
        [ModelPropertyData()]
        public string Acc4UserName
        {
            get { return mAcc4UserName; }
            set { mAcc4UserName = value; }
        }

        private long mShopCode;
        [ModelPropertyData()]
        public long ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        public ProduceLog()
        {
            // The shop code starts at 0 and the strings start empty, except Detail, which is not
            // initialized here and stays null until assigned.
            mShopCode = 0;
            mJobBillCode = string.Empty;
            mCreateTime = DateTime.Now;
            mTitle = string.Empty;
            mUserCode = string.Empty;
            mAcc4UserName = string.Empty;


            base.ValueToCache();
        }

        /// <summary>
        /// The reader constructor leaves every field to base(reader); ValueToCache then runs on the
        /// loaded values.
        /// </summary>
        public ProduceLog(IDataReader reader)
            : base(reader)
        {
            base.ValueToCache();
        }
    
        public static ProduceLog AE_GetModelInstance(DataRow row)
        {
            try
            {
                ProduceLog m = new ProduceLog();
                m.IsNew = false;
                m.mId = (Guid)row["Id"];
                m.mJobBillCode = row["JobBillCode"].ToString();
                m.mCreateTime = (DateTime)row["CreateTime"];
                m.mTitle = row["Title"].ToString();
                m.mDetail = row["Detail"].ToString();
                m.mUserCode = row["UserCode"].ToString();
                m.mAcc4UserName = row["Acc4UserName"].ToString();
                m.mShopCode = Convert.ToInt64(row["ShopCode"]);
                return m;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceLog.AE_GetModelInstance");
                return null;
            }
        }
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            ArrayList list = new ArrayList();
            foreach (DataRow dr in table.Rows)
                if (AE_GetModelInstance(dr) is ProduceLog item) list.Add(item);
            return list;
        }
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [PPM_ProduceLog] ([Id],[JobBillCode],[CreateTime],[Title],[Detail],[UserCode],[Acc4UserName],[ShopCode]) VALUES (@Id,@JobBillCode,@CreateTime,@Title,@Detail,@UserCode,@Acc4UserName,@ShopCode)";
        }
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[]{
                new SqlParameter("Id", mId),
                new SqlParameter("JobBillCode", mJobBillCode),
                new SqlParameter("CreateTime", mCreateTime),
                new SqlParameter("Title", mTitle),
                new SqlParameter("Detail", (object)mDetail ?? string.Empty),
                new SqlParameter("UserCode", mUserCode),
                new SqlParameter("Acc4UserName", mAcc4UserName),
                new SqlParameter("ShopCode", mShopCode)
            };
        }
        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [PPM_ProduceLog] Where {0}", AE_GetPrimaryKeySqlString());
        }
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
    }
}
