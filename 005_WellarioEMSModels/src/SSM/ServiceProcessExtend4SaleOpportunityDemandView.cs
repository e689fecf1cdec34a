/*
 * Maps rows of the SSM_ServiceProcessExtend4SaleOpportunityDemandView source into a model that
 * exposes six read-only columns through getters over private fields. The class attributes key rows
 * by Id, order them by Code descending and page 50 at a time. On each property,
 * ModelPropertyDataAttribute and a width attribute describe its grid column.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SSM
{
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SSM_ServiceProcessExtend4SaleOpportunityDemandView", TableDescription = "服务过程之机会需求视图", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "Code DESC", IsEnablePaging = true, PagingSize = 50)]
    public class ServiceProcessExtend4SaleOpportunityDemandView : EMSModelViewWithId
    {

        #region MemberVirables

        /// <summary>
        /// Every field starts at a neutral default: empty strings, zero for the three int columns,
        /// and DateTime.MinValue for 更新日期.
        /// </summary>
        private string m需求主题 = string.Empty;
        /// <summary>
        /// 重要程度, 满足程度 and 实际满足 are plain ints that share width 60 and carry no translate attribute.
        /// </summary>
        private int m重要程度 = 0;
        private int m满足程度 = 0;
        private int m实际满足 = 0;
        private string m操作人员 = string.Empty;
        private DateTime m更新日期 = new DateTime();

        #endregion

        #region Properties



        #region 需求主题

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [ModelPropertyDataAttribute()]
        public string 需求主题
        {
            get
            {
                return this.m需求主题;
            }
        }

        #endregion


        #region 重要程度

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [ModelPropertyDataAttribute()]
        public int 重要程度
        {
            get
            {
                return this.m重要程度;
            }
        }

        #endregion


        #region 满足程度

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [ModelPropertyDataAttribute()]
        public int 满足程度
        {
            get
            {
                return this.m满足程度;
            }
        }

        #endregion


        #region 实际满足

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [ModelPropertyDataAttribute()]
        public int 实际满足
        {
            get
            {
                return this.m实际满足;
            }
        }

        #endregion


        #region 操作人员

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [ModelPropertyDataAttribute()]
        public string 操作人员
        {
            get
            {
                return this.m操作人员;
            }
        }

        #endregion


        #region 更新日期

        /// <summary>
        /// 更新日期 is a DateTime column 120 wide, and an unfilled value reads as DateTime.MinValue.
        /// </summary>
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [ModelPropertyDataAttribute()]
        public DateTime 更新日期
        {
            get
            {
                return this.m更新日期;
            }
        }

        #endregion


        #endregion
        /// <summary>
        /// Chains to the base and leaves every field at its default.
        /// </summary>
        public ServiceProcessExtend4SaleOpportunityDemandView()
            : base()
        {
        }
    }
}
