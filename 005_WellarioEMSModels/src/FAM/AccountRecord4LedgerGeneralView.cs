/*
 * Maps a row of the general-ledger view FAM_AccountRecord4LedgerGeneralView, derived from
 * EMSModelView. It has nine get-only columns, each backed by a private field with a default. The
 * key is 编号, and OrderByString is empty, so this class declares no sort columns. There are no
 * bands, formatting rules or compute attributes, unlike the journal and balance views.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.FAM
{
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "")]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_AccountRecord4LedgerGeneralView", TableDescription = "总分类账视图")]
    [Serializable]
    public class AccountRecord4LedgerGeneralView : EMSModelView
    {
        #region Property

        /// <summary>
        /// All text fields default to string.Empty, so an unfilled column reads as empty text
        /// rather than null.
        /// </summary>
        private string m编号 = string.Empty;
        private string m名称 = string.Empty;
        private string m级别 = string.Empty;
        private string m期间 = string.Empty;
        private string m摘要 = string.Empty;
        /// <summary>
        /// Amount fields default to 0.00M.
        /// </summary>
        private decimal m借方 = 0.00M;
        private decimal m贷方 = 0.00M;
        private string m方向 = string.Empty;
        private decimal m余额 = 0.00M;

        #endregion

        #region Constructor

        #endregion

        #region Reflaction
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 编号
        {
            get { return m编号; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 260)]
        public string 名称
        {
            get { return m名称; }
        }
        /// <summary>
        /// 级别, 期间, 摘要 and 方向 are short code-like columns, each set to middle alignment.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Align4Middle]
        public string 级别
        {
            get { return m级别; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Align4Middle]
        public string 期间
        {
            get { return m期间; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        [EMSModelViewColumn2Align4Middle]
        public string 摘要
        {
            get { return m摘要; }
        }
        /// <summary>
        /// The three amount columns share width 85. None of them has a compute attribute.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 借方
        {
            get { return m借方; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 贷方
        {
            get { return m贷方; }
        }
        /// <summary>
        /// Direction is stored as text, not as a numeric sign.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Align4Middle]
        public string 方向
        {
            get { return m方向; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 余额
        {
            get { return m余额; }
        }
        #endregion
    }
}
