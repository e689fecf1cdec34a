/*
 * Per-user toolbar row for GSS_RoleCenter4Common4UserToolBarDatasView, keyed and ordered by
 * UserCode, with every other value held as get-only text. The members fall into prefixed groups,
 * Logy, Mission, WorkReport, Inform, OperationApply, UserFocus and OfflineMessage, whose names
 * parallel the missions, apply, deal and focus views in this namespace, though nothing in this
 * class refers to those views. Each field starts as string.Empty.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Common;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4Common4UserToolBarDatasView", TableDescription = "员工工具栏数据视图", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "UserCode", OrderByString = "UserCode")]
    public class RoleCenter4Common4UserToolBarDatasView : EMSModelView
    {
        public RoleCenter4Common4UserToolBarDatasView()
        {
        }

        /// <summary>
        /// Key and only sort column; one row per UserCode.
        /// </summary>
        private string mUserCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string UserCode
        {
            get { return mUserCode; }
        }

        /// <summary>
        /// Typed string even though it sits beside counters elsewhere; no parsing into a number
        /// happens here.
        /// </summary>
        private string mLogy_JinTian = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Logy_JinTian
        {
            get { return mLogy_JinTian; }
        }

        /// <summary>
        /// The four Mission_ members are separate strings; the class neither sums them nor checks
        /// their relation.
        /// </summary>
        private string mMission_ChaoQi = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Mission_ChaoQi
        {
            get { return mMission_ChaoQi; }
        }

        private string mMission_JinTian = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Mission_JinTian
        {
            get { return mMission_JinTian; }
        }

        private string mMission_BenZhou = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Mission_BenZhou
        {
            get { return mMission_BenZhou; }
        }

        private string mMission_BenYue = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Mission_BenYue
        {
            get { return mMission_BenYue; }
        }

        /// <summary>
        /// Independent text column with the same string.Empty default as the rest.
        /// </summary>
        private string mWorkReport_WeiDu = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string WorkReport_WeiDu
        {
            get { return mWorkReport_WeiDu; }
        }

        private string mInform_Recent = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Inform_Recent
        {
            get { return mInform_Recent; }
        }

        /// <summary>
        /// OperationApply_MyApply and OperationApply_MyDeal are separate values; nothing here ties
        /// them to the rows of the two operation-apply views.
        /// </summary>
        private string mOperationApply_MyApply = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string OperationApply_MyApply
        {
            get { return mOperationApply_MyApply; }
        }

        private string mOperationApply_MyDeal = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string OperationApply_MyDeal
        {
            get { return mOperationApply_MyDeal; }
        }

        /// <summary>
        /// Read as stored, like every member of this view.
        /// </summary>
        private string mUserFocus_My = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string UserFocus_My
        {
            get { return mUserFocus_My; }
        }

        /// <summary>
        /// The only member without a group prefix; it defaults to string.Empty like the others.
        /// </summary>
        private string mOfflineMessage = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string OfflineMessage
        {
            get { return mOfflineMessage; }
        }
    }
}
