/*
 * Customer subtype that adds hobbies and an employer; both strings are empty on a new object.
 */
using System;
using System.Data;

namespace Wellario.EMS.Models.CRM
{
    [Serializable]
    public class IndividualCustomer : Customer
    {
        private String mLoves;
        /// <summary>
        /// 获取或设置个人客户的爱好
        /// </summary>
        public String Loves
        {
            get { return mLoves; }
            set { mLoves = value; }
        }

        private String mCompany;
        /// <summary>
        /// 获取或设置客户的工作单位
        /// </summary>
        public String Company
        {
            get { return mCompany; }
            set { mCompany = value; }
        }

        /// <summary>
        /// Passes the literal "Individual" to the Customer constructor.
        /// </summary>
        public IndividualCustomer()
            : base("Individual")
        {
            mLoves = String.Empty;
            mCompany = String.Empty;

            // Called after both strings are set.
            base.ValueToCache();
        }
        public IndividualCustomer(IDataReader reader)
            : base(reader)
        {
            base.ValueToCache();
        }
    }

}
