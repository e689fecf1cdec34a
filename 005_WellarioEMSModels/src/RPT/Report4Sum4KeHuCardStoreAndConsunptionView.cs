/*
 * Holds one row of a per-card statement of member-card stored value and spending: card number,
 * card type, customer number and name, then seven amounts running from stored and gifted money to
 * the current balance. Every column, including the amounts, is a string field exposed by a
 * get-only property. The seven amounts carry the grid-footer compute attribute, and 客户名称 is tied
 * to the ZZZ_Secret_Customer hide attribute. A twelfth property, Code, appears in neither band and
 * is marked hidden.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 客户会员卡消费及储值统计表
    /// </summary>
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_Report4Sum4KeHuCardStoreAndConsunptionView", TableDescription="客户会员卡消费及储值统计表")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", IsExecuteBySP=true)]
    [EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "卡片序号", "卡片类型", "客户编号", "客户名称" })]
    [EMSModelViewTableBand(BandDisplayOrder=1, BandName="金额", BandColumns=new string[] { "储值金额", "赠送金额", "消费金额", "退款金额", "理论余额", "余额差值", "当前余额" })]
    [Serializable()]
    public class Report4Sum4KeHuCardStoreAndConsunptionView : EMSModelView
    {
        #region Private Variables

        // All twelve fields are strings initialized to empty, so a row that receives no data reads
        // as blank, not 0, in every amount column.
        private string m卡片序号 = string.Empty;
        private string m卡片类型 = string.Empty;
        private string m客户编号 = string.Empty;
        private string m客户名称 = string.Empty;
        // The amounts are kept as text and this class does no parsing or arithmetic, so 理论余额 and
        // 余额差值 arrive already worked out rather than being derived here from the other amounts.
        private string m储值金额 = string.Empty;
        private string m赠送金额 = string.Empty;
        private string m消费金额 = string.Empty;
        private string m退款金额 = string.Empty;
        private string m理论余额 = string.Empty;
        private string m余额差值 = string.Empty;
        private string m当前余额 = string.Empty;
        // This field backs Code, the only property named in neither band array.
        private string mCode = string.Empty;

        #endregion

        #region 构造函数

        /// <summary>
        /// 客户会员卡消费及储值统计表
        /// </summary>
        public Report4Sum4KeHuCardStoreAndConsunptionView()
            : base()
        {
        }

        #endregion

        #region Public Porperty

        /// <summary>
        /// 卡片序号
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public string 卡片序号
        {
            get { return m卡片序号; }
        }

        /// <summary>
        /// 卡片类型
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public string 卡片类型
        {
            get { return m卡片类型; }
        }

        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public string 客户编号
        {
            get { return m客户编号; }
        }


      
        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=250)]
        public string 客户名称
        {
            // This is the only column in this class with a purview hide attribute, and it uses
            // ZZZ_Secret_Customer; none of the amount columns has a finance hide.
            get { return m客户名称; }
        }

        /// <summary>
        /// 储值金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public string 储值金额
        {
            // It is marked for footer computation while typed as string, and the getter returns
            // the stored text with no conversion.
            get { return m储值金额; }
        }

        /// <summary>
        /// 赠送金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public string 赠送金额
        {
            get { return m赠送金额; }
        }

        /// <summary>
        /// 消费金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public string 消费金额
        {
            get { return m消费金额; }
        }

        /// <summary>
        /// 退款金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public string 退款金额
        {
            get { return m退款金额; }
        }

        /// <summary>
        /// 理论余额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public string 理论余额
        {
            // Like the other amounts, it is plain text, and nothing in this class checks it
            // against 储值金额, 赠送金额, 消费金额 or 退款金额.
            get { return m理论余额; }
        }

        /// <summary>
        /// 余额差值
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public string 余额差值
        {
            get { return m余额差值; }
        }

        /// <summary>
        /// 当前余额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public string 当前余额
        {
            // This is the last entry of the 金额 band array, which lists the amounts in the same
            // order as these properties.
            get { return m当前余额; }
        }

        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string Code
        {
            // It reads mCode, a field separate from m客户编号, and carries the hidden-column attribute
            // with no width setting.
            get { return mCode; }
        }
        #endregion
    }
}
