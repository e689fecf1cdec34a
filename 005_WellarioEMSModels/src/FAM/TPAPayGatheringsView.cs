/*
 * Maps a per-store row of FAM_TPAPayGatheringsView, derived from EMSModelViewWithId, holding
 * third-party payment settings. It has eight get-only string columns: the store, three
 * Alipay-related fields and four WeChat-related fields. The store is both the key and the sort
 * column, and paging is enabled for this view.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.FAM
{
    [EMSModelViewTable(KeyColumnName = "连锁门店", OrderByString = "连锁门店", IsEnablePaging = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_TPAPayGatheringsView", TableDescription = "三方支付配置表")]
    [Serializable]
    public class TPAPayGatheringsView : EMSModelViewWithId
    {
        #region Property

        /// <summary>
        /// Every field defaults to string.Empty, so an unset setting reads as empty text rather
        /// than null.
        /// </summary>
        private string m连锁门店 = string.Empty;
        private string m卖家支付宝账号 = string.Empty;
        private string m合作者身份 = string.Empty;
        private string m安全效验码 = string.Empty;
        private string m微信AppID = string.Empty;
        private string m微信AppSectet = string.Empty;
        private string m微信商户ID = string.Empty;
        private string m微信商户金匙 = string.Empty;
        #endregion

        #region Constructor

        
        #endregion

        #region Reflaction

        /// <summary>
        /// The store column is 80 wide, hidden for V-*, and translated against the GSS.Shop type.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }
        /// <summary>
        /// Every payment column uses width 100 and carries no hiding or version attribute.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 卖家支付宝账号
        {
            get { return m卖家支付宝账号; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 合作者身份
        {
            get { return m合作者身份; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 安全效验码
        {
            get { return m安全效验码; }
        }
        /// <summary>
        /// Property names such as 微信AppSectet are used as they stand. The BandColumns and
        /// OrderByString strings elsewhere in this model set refer to properties by name.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 微信AppID
        {
            get { return m微信AppID; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 微信AppSectet
        {
            get { return m微信AppSectet; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 微信商户ID
        {
            get { return m微信商户ID; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 微信商户金匙
        {
            get { return m微信商户金匙; }
        }

        #endregion
    }
}
