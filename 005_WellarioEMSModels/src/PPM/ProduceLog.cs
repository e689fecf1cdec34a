/*
 * One log entry tied to a job bill, holding a title, detail text, the user who wrote it and a shop
 * code. A new entry takes its creation time from DateTime.Now at construction. CreateTime has no
 * setter, so no code in this class changes it afterwards.
 */
using System;
using System.Data;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.PPM
{
    [Serializable]
    public class ProduceLog : Wellario.EMS.Models.GSS.EMSModel
    {
        private string mJobBillCode;
        public string JobBillCode
        {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }

        private DateTime mCreateTime;
        public DateTime CreateTime
        {
            get { return mCreateTime; }
        }

        private string mTitle;
        public string Title
        {
            get { return mTitle; }
            set { mTitle = value; }
        }

        private string mDetail;
        public string Detail
        {
            get { return mDetail; }
            set { mDetail = value; }
        }

        private string mUserCode;
        public string UserCode
        {
            get { return mUserCode; }
            set { mUserCode = value; }
        }

        private string mAcc4UserName;
        public string Acc4UserName
        {
            get { return mAcc4UserName; }
            set { mAcc4UserName = value; }
        }

        private long mShopCode;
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
    }
}
