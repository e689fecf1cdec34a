/*
 * Defines a read-only row model over the CRM_LinkmanWrapupView table. It derives from
 * EMSModelViewWithId and uses "Id" as both key and sort order. It exposes seven integer counters,
 * each named FlowHistoryNumber_ plus a flow type. The properties carry only ModelPropertyData,
 * with no column attributes, and each returns a private field that starts at 0.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 联络人员综合信息视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_LinkmanWrapupView", TableDescription = "联络人员综合信息视图")]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "Id")]
    public class LinkmanWrapupView : EMSModelViewWithId
    {
        #region Constructor

        /// <summary>
        /// The constructor does no work; the counters start at their zero initializers.
        /// </summary>
        public LinkmanWrapupView() { }

        #endregion

        #region Methods

        #endregion


        #region Publics

        /// <summary>
        /// Each counter is read-only here, so this class never increments it. The value comes from
        /// outside the class and stays 0 otherwise.
        /// </summary>
        [ModelPropertyData]
        public int FlowHistoryNumber_PPM_JobBill
        {
            get { return mFlowHistoryNumber_PPM_JobBill; }
        }

        [ModelPropertyData]
        public int FlowHistoryNumber_CRM_FeedbackBill
        {
            get { return mFlowHistoryNumber_CRM_FeedbackBill; }
        }

        [ModelPropertyData]
        public int FlowHistoryNumber_PIM_Logy
        {
            get { return mFlowHistoryNumber_PIM_Logy; }
        }

        [ModelPropertyData]
        public int FlowHistoryNumber_PIM_Mission
        {
            get { return mFlowHistoryNumber_PIM_Mission; }
        }

        [ModelPropertyData]
        public int FlowHistoryNumber_SMM_SaleOpportunity
        {
            get { return mFlowHistoryNumber_SMM_SaleOpportunity; }
        }

        [ModelPropertyData]
        public int FlowHistoryNumber_SSM_ServiceProcess
        {
            get { return mFlowHistoryNumber_SSM_ServiceProcess; }
        }

        [ModelPropertyData]
        public int FlowHistoryNumber_SMM_MarketingActivity
        {
            get { return mFlowHistoryNumber_SMM_MarketingActivity; }
        }

        #endregion

        #region Privates

        /// <summary>
        /// Unlike the other views, the backing fields are grouped in a separate Privates region.
        /// Adding a counter needs both a property above and a field here.
        /// </summary>
        private int mFlowHistoryNumber_PPM_JobBill = 0;
        private int mFlowHistoryNumber_CRM_FeedbackBill = 0;
        private int mFlowHistoryNumber_PIM_Logy = 0;
        private int mFlowHistoryNumber_PIM_Mission = 0;
        private int mFlowHistoryNumber_SMM_SaleOpportunity = 0;
        private int mFlowHistoryNumber_SSM_ServiceProcess = 0;
        private int mFlowHistoryNumber_SMM_MarketingActivity = 0;

        #endregion
    }
}
