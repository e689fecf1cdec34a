/*
 * Carries the settings of one block query as a read-only value. The fields are set only in the
 * eleven-argument constructor, no property has a setter, and each property returns its field
 * unchanged.
 */
using System;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;


namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    public class QuantManagePageBlockQuery
    {
        public string BlockCode { get { return mBlockCode; } }
        public string IndexCodes { get { return mIndexCodes; } }
        public string Con4ShopCodes { get { return mCon4ShopCodes; } }
        public string Con4UserCodes { get { return mCon4UserCodes; } }
        public DateTime Con4TimeStart { get { return mCon4TimeStart; } }
        public DateTime Con4TimeEnd { get { return mCon4TimeEnd; } }
        /// <summary>
        /// The three Con4DiffBy values are plain integers, and no range is enforced here.
        /// </summary>
        public Int32 Con4DiffByTime { get { return mCon4DiffByTime; } }
        public Int32 Con4DiffByShop { get { return mCon4DiffByShop; } }
        public Int32 Con4DiffByUser { get { return mCon4DiffByUser; } }
        public bool Run4Polynome { get { return mRun4IsPolynome; } }
        public Int32 Run4HuanTongBi { get { return mRun4HuanTongBi; } }

        /// <summary>
        /// Leaves the strings null, both times at DateTime.MinValue, the integers at 0 and
        /// Run4Polynome false.
        /// </summary>
        public QuantManagePageBlockQuery() { }
        /// <summary>
        /// The arguments do not follow the property order: the two times come third and fourth,
        /// before the shop and user code strings, so positional calls must match this list.
        /// </summary>
        public QuantManagePageBlockQuery(string blockCode, string indexCodes, DateTime timeStart, DateTime timeEnd, string shopCodes, string userCodes, Int32 diffByTime, Int32 diffByShop, Int32 diffByUser, bool runIsPolynome, Int32 run4HuanTongBi)
        {
            mBlockCode = blockCode;
            mIndexCodes = indexCodes;
            mCon4TimeStart = timeStart;
            mCon4TimeEnd = timeEnd;
            mCon4ShopCodes = shopCodes;
            mCon4UserCodes = userCodes;
            mCon4DiffByTime = diffByTime;
            mCon4DiffByShop = diffByShop;
            mCon4DiffByUser = diffByUser;
            mRun4IsPolynome = runIsPolynome;
            mRun4HuanTongBi = run4HuanTongBi;
        }

        private string mBlockCode = null;
        private string mIndexCodes = null;
        private DateTime mCon4TimeStart;
        private DateTime mCon4TimeEnd;
        private string mCon4ShopCodes = null;
        private string mCon4UserCodes = null;
        private Int32 mCon4DiffByTime = 0;
        private Int32 mCon4DiffByShop = 0;
        private Int32 mCon4DiffByUser = 0;
        private bool mRun4IsPolynome = false;
        private Int32 mRun4HuanTongBi = 0;
    }
}
