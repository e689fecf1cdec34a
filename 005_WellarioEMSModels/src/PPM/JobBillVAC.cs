/*
 * Holds the search conditions for job orders. These are a completion time window, paired flags for
 * gathering and discount states, and text filters on the charge and check users, customer contact,
 * phone and title. ClearConditions resets them to a default window with all flags true, and
 * BuildInputValues adds them as named values to whatever the base class produced. Both methods
 * override base members and call the base first, so the base conditions are always reset and
 * included as well.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Wellario.Common.Utilities;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.PPM
{
    [Serializable]
    public class JobBillVAC : VAC
    {
        #region Variables member

        private string mCustomerContactMan;
        private string mCustomerPhone;
        private DateTime mEndCompleteTime;
        private bool mIsDiscount;
        private bool mIsDiscountNo;
        private bool mIsGatheredComplete;
        private bool mIsGatheredUnComplete;
        private bool mIsGatheredZero;
        private DateTime mStartCompleteTime;
        private string mTitle;
        private string mUser4ChargeCode;
        private string mUser4CheckCode;

        #endregion

        #region Properties

        public DateTime StartCompleteTime
        {
            get { return mStartCompleteTime; }
            set { mStartCompleteTime = value; }
        }

        public DateTime EndCompleteTime
        {
            get { return mEndCompleteTime; }
            set { mEndCompleteTime = value; }
        }

        public bool IsGatheredZero
        {
            get { return mIsGatheredZero; }
            set { mIsGatheredZero = value; }
        }

        public bool IsGatheredUnComplete
        {
            get { return mIsGatheredUnComplete; }
            set { mIsGatheredUnComplete = value; }
        }

        public bool IsGatheredComplete
        {
            get { return mIsGatheredComplete; }
            set { mIsGatheredComplete = value; }
        }

        public bool IsDiscountNo
        {
            get { return mIsDiscountNo; }
            set { mIsDiscountNo = value; }
        }

        public bool IsDiscount
        {
            get { return mIsDiscount; }
            set { mIsDiscount = value; }
        }

        public string User4ChargeCode
        {
            get { return mUser4ChargeCode; }
            set { mUser4ChargeCode = value; }
        }

        public string User4CheckCode
        {
            get { return mUser4CheckCode; }
            set { mUser4CheckCode = value; }
        }

        public string CustomerContactMan
        {
            get { return mCustomerContactMan; }
            set { mCustomerContactMan = value; }
        }

        public string CustomerPhone
        {
            get { return mCustomerPhone; }
            set { mCustomerPhone = value; }
        }

        public string Title
        {
            get { return mTitle; }
            set { mTitle = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Sets no fields of its own before the snapshot, so the snapshot holds whatever the fields
        /// contain after the base constructor has run.
        /// </summary>
        public JobBillVAC()
        {
            base.ValueToCache();
        }

        public JobBillVAC(IDataReader reader)
            : base(reader)
        {
            /*写入缓存，用于检查重复键以及生成Modify的Sql脚本*/
            base.ValueToCache();
        }

        #endregion

        #region Override Function

        /// <summary>
        /// 清除条件
        /// 	
        /// </summary>
        public override void ClearConditions()
        {
            // Runs first so the base conditions are reset before this class applies its own
            // defaults.
            base.ClearConditions();

            /*VAC*/
            mStartCompleteTime = DateTime.Now.AddDays(-30);
            // The default window runs from the current time minus 30 days up to EndOfToday of the
            // current time. Cleared at 14:00 on the 31st of a 31-day month, the window starts at
            // 14:00 on the 1st of that month.
            mEndCompleteTime = DateTime.Now.EndOfToday();
            // Every state flag starts true, so both sides of the zero, uncomplete and complete
            // gathering choices and of the discount choice are selected.
            mIsGatheredZero = true;
            mIsGatheredUnComplete = true;
            mIsGatheredComplete = true;
            mIsDiscountNo = true;
            mIsDiscount = true;
            // The text filters start empty, not null.
            mUser4ChargeCode = string.Empty;
            mUser4CheckCode = string.Empty;
            mCustomerContactMan = string.Empty;
            mCustomerPhone = string.Empty;
            mTitle = string.Empty;
        }

        /// <summary>
        /// Each key is added with Dictionary.Add, which throws ArgumentException if the base
        /// already added the same key, so these names must stay distinct from the base's keys.
        /// Values are read at call time, so set the properties or call ClearConditions before
        /// building.
        /// </summary>
        public override Dictionary<string, object> BuildInputValues()
        {
            Dictionary<string, object> inputs = base.BuildInputValues();

            /*VAC*/
            inputs.Add("StartCompleteTime", StartCompleteTime);
            inputs.Add("EndCompleteTime", EndCompleteTime);
            inputs.Add("IsGatheredZero", IsGatheredZero);
            inputs.Add("IsGatheredUnComplete", IsGatheredUnComplete);
            inputs.Add("IsGatheredComplete", IsGatheredComplete);
            inputs.Add("IsDiscountNo", IsDiscountNo);
            inputs.Add("IsDiscount", IsDiscount);
            inputs.Add("User4ChargeCode", User4ChargeCode);
            inputs.Add("User4CheckCode", User4CheckCode);
            inputs.Add("CustomerContactMan", CustomerContactMan);
            inputs.Add("CustomerPhone", CustomerPhone);
            inputs.Add("Title", Title);

            return inputs;
        }

        #endregion
    }
}
