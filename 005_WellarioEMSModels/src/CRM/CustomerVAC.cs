/*
 * Holds customer search conditions, all as text. They cover parent ids, item code lists for
 * grouping, value, relation, source, industry and credit, balance modes, monthly close days, a
 * fund date range, and the creator and charge user codes. The parameterless constructor and
 * ClearConditions both set every condition to an empty string. BuildInputValues appends them under
 * their own names to the base class's values. Each override calls the base first, so the base
 * conditions are reset and included as well.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.CRM
{
    [Serializable]
    public class CustomerVAC : VAC
    {
        /// <summary>
        /// Sets every field to empty before the snapshot. A new search object therefore never holds
        /// null conditions, and its snapshot records those empty values.
        /// </summary>
        public CustomerVAC() {       
            mParentBDIds                    = string.Empty;
            mCreditEnumItemCodes            = string.Empty;
            mGroupingEnumItemCodes          = string.Empty;
            mValueEnumItemCodes             = string.Empty;
            mRelationEnumItemCodes          = string.Empty;
            mSourceEnumItemCodes            = string.Empty;
            mIndustryEnumItemCodes          = string.Empty;
            mBalanceModes                   = string.Empty;
            mMonthlyCloseDays               = string.Empty;
            mMinFundDate                    = string.Empty;
            mMaxFundDate                    = string.Empty;
            mCreateUserCode                 = string.Empty;
            mChargeUserCode                 = string.Empty;

            base.ValueToCache();
        }

        /// <summary>
        /// The base constructor fills the object from the reader and the snapshot is taken
        /// afterwards; this constructor assigns no field of this class.
        /// </summary>
        public CustomerVAC(IDataReader reader)
            : base(reader)
        {
            /*写入缓存，用于检查重复键以及生成Modify的Sql脚本*/
            base.ValueToCache();
        }

        #region Variables member
        /// <summary>
        /// Every condition, including the fund dates and the monthly close days, is kept as a
        /// string and starts empty.
        /// </summary>
        private string mParentBDIds;
        private string mGroupingEnumItemCodes;
        private string mValueEnumItemCodes;
        private string mRelationEnumItemCodes;
        private string mSourceEnumItemCodes;
        private string mIndustryEnumItemCodes;
        private string mCreditEnumItemCodes;
        private string mBalanceModes;
        private string mMonthlyCloseDays;
        private string mMinFundDate;
        private string mMaxFundDate;
        private string mCreateUserCode;
        private string mChargeUserCode;
        #endregion

        #region Properties

        public string ParentBDIds
        {
            get { return mParentBDIds; }
            set { mParentBDIds = value; }
        }

        public string GroupingEnumItemCodes
        {
            get { return mGroupingEnumItemCodes; }
            set { mGroupingEnumItemCodes = value; }
        }

        public string ValueEnumItemCodes
        {
            get { return mValueEnumItemCodes; }
            set { mValueEnumItemCodes = value; }
        }

        public string RelationEnumItemCodes
        {
            get { return mRelationEnumItemCodes; }
            set { mRelationEnumItemCodes = value; }
        }

        public string SourceEnumItemCodes
        {
            get { return mSourceEnumItemCodes; }
            set { mSourceEnumItemCodes = value; }
        }

        public string IndustryEnumItemCodes
        {
            get { return mIndustryEnumItemCodes; }
            set { mIndustryEnumItemCodes = value; }
        }

        public string CreditEnumItemCodes
        {
            get { return mCreditEnumItemCodes; }
            set { mCreditEnumItemCodes = value; }
        }

        public string BalanceModes
        {
            get { return mBalanceModes; }
            set { mBalanceModes = value; }
        }

        public string MonthlyCloseDays
        {
            get { return mMonthlyCloseDays; }
            set { mMonthlyCloseDays = value; }
        }

        public string MinFundDate
        {
            get { return mMinFundDate; }
            set { mMinFundDate = value; }
        }

        public string MaxFundDate
        {
            get { return mMaxFundDate; }
            set { mMaxFundDate = value; }
        }

        public string CreateUserCode
        {
            get { return mCreateUserCode; }
            set { mCreateUserCode = value; }
        }

        public string ChargeUserCode
        {
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }      
        #endregion

        #region Override Function

        /// <summary>
        /// After the base conditions are cleared, resets each field to the same empty value the
        /// parameterless constructor sets. Unlike the constructor, it takes no new snapshot.
        /// </summary>
        public override void ClearConditions()
        {
            base.ClearConditions();

            /*EMSModelVAC*/
            mParentBDIds = string.Empty;
            mCreditEnumItemCodes = string.Empty;
            mGroupingEnumItemCodes = string.Empty;
            mValueEnumItemCodes = string.Empty;
            mRelationEnumItemCodes = string.Empty;
            mSourceEnumItemCodes = string.Empty;
            mIndustryEnumItemCodes = string.Empty;
            mBalanceModes = string.Empty;
            mMonthlyCloseDays = string.Empty;
            mMinFundDate = string.Empty;
            mMaxFundDate = string.Empty;
            mCreateUserCode = string.Empty;
            mChargeUserCode = string.Empty;            
        }

        
        /// <summary>
        /// Returns the base dictionary with thirteen more entries keyed by property name.
        /// Dictionary.Add throws ArgumentException if the base already holds one of these keys.
        /// Values are read at call time, and empty strings are passed through as they are, not
        /// skipped.
        /// </summary>
        public override Dictionary<string,object> BuildInputValues()
        {
            var inputs = base.BuildInputValues();

            inputs.Add("ParentBDIds", ParentBDIds);
            inputs.Add("GroupingEnumItemCodes", GroupingEnumItemCodes);
            inputs.Add("ValueEnumItemCodes", ValueEnumItemCodes);
            inputs.Add("RelationEnumItemCodes", RelationEnumItemCodes);
            inputs.Add("SourceEnumItemCodes", SourceEnumItemCodes);
            inputs.Add("IndustryEnumItemCodes", IndustryEnumItemCodes);
            inputs.Add("CreditEnumItemCodes", CreditEnumItemCodes);
            inputs.Add("BalanceModes", BalanceModes);
            inputs.Add("MonthlyCloseDays", MonthlyCloseDays);
            inputs.Add("MinFundDate", MinFundDate);
            inputs.Add("MaxFundDate", MaxFundDate);
            inputs.Add("CreateUserCode", CreateUserCode);
            inputs.Add("ChargeUserCode", ChargeUserCode);

            return inputs;
        }

        #endregion 
    }
}
