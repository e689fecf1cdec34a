/*
 * Describes one row of the FAM_AccountSubjectsBalanceView result. Its table attributes mark it as
 * run through a stored procedure, keyed and sorted on FAM_Account_Code, and set in strong font
 * where FAM_Account_IsDetail is '0'. Each value sits in a private field with an initial default
 * and is exposed through a get-only property, so nothing in the class changes a value after
 * construction. Attributes on each property set the column's width, hiding, translation and
 * alignment.
 */
namespace Wellario.EMS.Models.FAM {
    using System;
    using Dalsalia.Data.Attributes;
    
    
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="FAM_AccountSubjectsBalanceView", TableDescription="会计科目余额表")]
    [EMSModelViewTable(KeyColumnName="FAM_Account_Code", OrderByString="FAM_Account_Code", IsExecuteBySP=true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression="[FAM_Account_IsDetail]=\'0\'")]
    public class AccountSubjectsBalanceView : EMSModelView {
        private string m连锁门店 = string.Empty;

        private string m会计科目 = string.Empty;

        private int m科目级别 = 0;

        private string m余额方向 = string.Empty;

        /// <summary>
        /// Money fields start at 0.00M rather than 0M. Decimal keeps its scale, so an untouched
        /// default formats as "0.00", not "0".
        /// </summary>
        private decimal m期初余额 = 0.00M;

        private decimal m本期借记 = 0.00M;

        /// <summary>
        /// Both period-over-period values are strings, not decimals, so their text is shown as it
        /// comes. That is why their properties set right alignment by attribute.
        /// </summary>
        private string m借记环比 = string.Empty;

        private decimal m本期贷记 = 0.00M;

        private string m贷记环比 = string.Empty;

        private decimal m本期结余 = 0.00M;

        private decimal m本年累计借记金额 = 0.00M;

        private decimal m本年累计贷记金额 = 0.00M;

        private string mFAM_Account_Code = string.Empty;

        private bool mFAM_Account_IsDetail = false;

        private string mFAM_Account_Name = string.Empty;

        public AccountSubjectsBalanceView() {
        }
       
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 连锁门店 {
            get { return this.m连锁门店; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=250)]
        public string 会计科目 {
            get { return this.m会计科目; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        public int 科目级别 {
            get { return this.m科目级别; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        public string 余额方向 {
            get { return this.m余额方向; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public decimal 期初余额 {
            get { return this.m期初余额; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public decimal 本期借记 {
            get { return this.m本期借记; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        [EMSModelViewColumn2Align4Right()]
        public string 借记环比 {
            get { return this.m借记环比; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public decimal 本期贷记 {
            get { return this.m本期贷记; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        [EMSModelViewColumn2Align4Right()]
        public string 贷记环比 {
            get { return this.m贷记环比; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public decimal 本期结余 {
            get { return this.m本期结余; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public decimal 本年累计借记金额 {
            get { return this.m本年累计借记金额; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public decimal 本年累计贷记金额 {
            get { return this.m本年累计贷记金额; }
        }
        
        /// <summary>
        /// This column is hidden from the grid but must stay a model property, because the table
        /// attribute uses it as both the key column and the sort column.
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string FAM_Account_Code {
            get { return this.mFAM_Account_Code; }
        }
        
        /// <summary>
        /// This column is hidden, yet the class-level strong-font expression tests it against '0'.
        /// Removing it would leave that expression without its column.
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public bool FAM_Account_IsDetail {
            get { return this.mFAM_Account_IsDetail; }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string FAM_Account_Name {
            get { return this.mFAM_Account_Name; }
        }
    }
}
