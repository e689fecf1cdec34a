/*
 * Maps rows of the SSM_ServiceProcessExtend4PIMsView source into a read-only model whose public
 * properties are getters over private fields, each tagged with ModelPropertyDataAttribute and a
 * grid column setting. The class attributes set Id as the key column, sort rows by InnerOrder and
 * then 时间, and page 50 rows at a time. Two format rules test the 类型 column: a row whose 类型 is '阶段'
 * gets a LightBlue back color, and a row whose 类型 is '提醒' gets a strong font.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SSM
{
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SSM_ServiceProcessExtend4PIMsView", TableDescription = "服务过程之沟通信息视图", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "InnerOrder,时间", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[类型] = '阶段'", ColorName = "LightBlue")]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "[类型] = '提醒'")]
    public class ServiceProcessExtend4PIMsView : EMSModelViewWithId
    {

        #region MemberVirables

        /// <summary>
        /// 类型 is the only column the class-level format conditions test, and its empty default
        /// matches neither '阶段' nor '提醒'.
        /// </summary>
        private string m类型 = string.Empty;
        private bool m有效 = false;
        private string m标签 = string.Empty;
        private string m主题 = string.Empty;
        private string m内容 = string.Empty;
        private string m人员 = string.Empty;
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, which 时间 reports until the field is filled. As
        /// the second sort key, 时间 only orders rows whose InnerOrder values tie.
        /// </summary>
        private DateTime m时间 = new DateTime();
        private string m联络人员 = string.Empty;
        private Guid mId = Guid.Empty;
        private string mModel = string.Empty;
        /// <summary>
        /// InnerOrder is the first sort key. For example, every row with InnerOrder 1 comes before
        /// any row with 2, whatever their 时间.
        /// </summary>
        private int mInnerOrder = 0;
        private bool mIsComplete = false;
        private string mExtendObject = string.Empty;
        private string mExtendObjectCode = string.Empty;

        #endregion

        #region Properties


        #region 类型

        /// <summary>
        /// 类型 is the only column here marked ColumnForceBringToClient, and it is also the column
        /// the two format expressions read.
        /// </summary>
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        [ModelPropertyDataAttribute()]
        public string 类型
        {
            get
            {
                return this.m类型;
            }
        }

        #endregion


        #region 有效

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [ModelPropertyDataAttribute()]
        public bool 有效
        {
            get
            {
                return this.m有效;
            }
        }

        #endregion


        #region 标签

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [ModelPropertyDataAttribute()]
        public string 标签
        {
            get
            {
                return this.m标签;
            }
        }

        #endregion


        #region 主题

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 220)]
        [ModelPropertyDataAttribute()]
        public string 主题
        {
            get
            {
                return this.m主题;
            }
        }

        #endregion


        #region 内容

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        [ModelPropertyDataAttribute()]
        public string 内容
        {
            get
            {
                return this.m内容;
            }
        }

        #endregion


        #region 人员

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [ModelPropertyDataAttribute()]
        public string 人员
        {
            get
            {
                return this.m人员;
            }
        }

        #endregion


        #region 时间

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [ModelPropertyDataAttribute()]
        public DateTime 时间
        {
            get
            {
                return this.m时间;
            }
        }

        #endregion


        #region 联络人员

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [ModelPropertyDataAttribute()]
        public string 联络人员
        {
            get
            {
                return this.m联络人员;
            }
        }

        #endregion


        #region Model

        /// <summary>
        /// Model and InnerOrder carry EMSModelViewColumn2Hidden instead of a width, yet InnerOrder
        /// still drives the sort order.
        /// </summary>
        [EMSModelViewColumn2Hidden()]
        [ModelPropertyDataAttribute()]
        public string Model
        {
            get
            {
                return this.mModel;
            }
        }

        #endregion


        #region InnerOrder

        [EMSModelViewColumn2Hidden()]
        [ModelPropertyDataAttribute()]
        public int InnerOrder
        {
            get
            {
                return this.mInnerOrder;
            }
        }

        #endregion


        #endregion
        /// <summary>
        /// Chains to the base and leaves every field at its declared default, so a new instance
        /// reports empty strings, false, zero and DateTime.MinValue.
        /// </summary>
        public ServiceProcessExtend4PIMsView()
            : base()
        {
        }
    }
}
