/*
 * Per-user count row for GSS_RoleCenter4Common4JobBillInProduceStatusView, keyed and ordered by
 * UserCode. Unlike the other views in this namespace, every property has a public setter, so
 * callers can fill or change a row directly through the properties rather than only through the
 * fields.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Common;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4Common4JobBillInProduceStatusView", TableDescription = "业务中心（工单生产状态）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "UserCode", OrderByString = "UserCode")]
    public class RoleCenter4Common4JobBillInProduceStatusView : EMSModelView
    {
        public RoleCenter4Common4JobBillInProduceStatusView()
        {
        }

        private string mUserCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string UserCode
        {
            get { return mUserCode; }
            set { mUserCode = value; }
        }

        /// <summary>
        /// Total, UserDeal, NoDeal and Tag are independent ints starting at 0; the class does not
        /// check that UserDeal plus NoDeal equals Total, and any setter accepts negative values.
        /// </summary>
        private int mTotal = 0;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public int Total
        {
            get { return mTotal; }
            set { mTotal = value; }
        }

        private int mUserDeal = 0;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public int UserDeal
        {
            get { return mUserDeal; }
            set { mUserDeal = value; }
        }

        private int mNoDeal = 0;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public int NoDeal
        {
            get { return mNoDeal; }
            set { mNoDeal = value; }
        }

        private int mTag = 0;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public int Tag
        {
            get { return mTag; }
            set { mTag = value; }
        }
    }
}
