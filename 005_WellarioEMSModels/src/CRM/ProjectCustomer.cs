/*
 * A Customer of the "Project" kind with a start date, an end date kept as text, type and progress
 * enum codes, and two related customer codes, A and B. The parameterless constructor sets the
 * start date to today and every string to empty. The reader constructor relies on Customer to fill
 * the fields.
 */
using System;
using System.Data;

namespace Wellario.EMS.Models.CRM
{
    [System.Serializable]
    public class ProjectCustomer : Customer
    {
        private DateTime mStartDate;
        public DateTime StartDate
        {
            get { return mStartDate; }
            set { mStartDate = value; }
        }

        private string mEndDate;
        public string EndDate
        {
            get { return mEndDate; }
            set { mEndDate = value; }
        }

        private string mTypeEnumItemCode;
        public string TypeEnumItemCode
        {
            get { return mTypeEnumItemCode; }
            set { mTypeEnumItemCode = value; }
        }

        private string mProgressEnumItemCode;
        public string ProgressEnumItemCode
        {
            get { return mProgressEnumItemCode; }
            set { mProgressEnumItemCode = value; }
        }

        /// <summary>
        /// The setter turns null into an empty string, so after any assignment through this
        /// property CustomerACode is never null; CustomerBCode follows the same rule.
        /// </summary>
        private string mCustomerACode;
        public string CustomerACode
        {
            get { return mCustomerACode; }
            set {
                mCustomerACode = value;
                if (mCustomerACode == null) mCustomerACode = string.Empty;
            }
        }

        private string mCustomerBCode;
        public string CustomerBCode
        {
            get { return mCustomerBCode; }
            set {
                mCustomerBCode = value;
                if (mCustomerBCode == null) mCustomerBCode = string.Empty;
            }
        }

        public ProjectCustomer()
            : base("Project")
        {
            // DateTime.Now.Date drops the time of day, so the default start date is today at
            // midnight, local time.
            mStartDate = DateTime.Now.Date;
            mEndDate = string.Empty;
            mCustomerACode = string.Empty;
            mCustomerBCode = string.Empty;
            mTypeEnumItemCode = string.Empty;
            mProgressEnumItemCode = string.Empty;

            base.ValueToCache();
        }

        public ProjectCustomer(IDataReader reader)
            : base(reader)
        {
            base.ValueToCache();
        }
    }
}
