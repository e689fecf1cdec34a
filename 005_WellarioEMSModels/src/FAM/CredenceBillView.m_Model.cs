/*
 * Describes one row of the 凭证记录 view. It repeats every column of the simple view and adds 摘要, 科目,
 * 借记, 贷记 and 方向, grouped in a 明细 band between 基础 and 其他. Every column is a private field behind a
 * getter-only property, and the class attributes bind it to FAM_CredenceBillView with 凭证编号 as the
 * key and paging on. Rows are ordered by Sys4CreateTime descending and then by InnerOrder. The
 * five 基础 columns carry EMSModelViewColumn2Merge, while the 明细 and 其他 columns do not.
 */
using System;
using Wellario.EMS.Models.BDC;
using Dalsalia.Data.Attributes;

/*
 * 本代码文件由代码生成器自动生成，生成时间：2026-05-05 15:54:15
 * 
*/

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 凭证记录的视图模型
    /// </summary>
    [Serializable()]
    [EMSModelViewTable(KeyColumnName="凭证编号", OrderByString="Sys4CreateTime DESC,InnerOrder", IsEnablePaging=true)]
    [EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "连锁门店", "凭证编号", "业务日期", "会计期间", "相关单据" })]
    [EMSModelViewTableBand(BandDisplayOrder=1, BandName="明细", BandColumns=new string[] { "摘要", "科目", "借记", "贷记", "方向" })]
    [EMSModelViewTableBand(BandDisplayOrder=2, BandName="其他", BandColumns=new string[] { "经手", "审核", "审核时间", "打印次数", "出纳对账", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression="IsNullOrEmpty([审核])=True")]
    [ModelData(DatabaseAppName="Wellario.EMS.Models", TableDescription="凭证记录", TableName="FAM_CredenceBillView", QueryNoLock=true)]
    public class CredenceBillView : EMSModelView
    {
        #region 基础构造

        /// <summary>
        /// 凭证记录的视图模型构造方法
        /// </summary>
        public CredenceBillView()
        {
        }

        #endregion

        #region 模型属性定义

        // Defaults to DateTime.MinValue. Sys4CreateTime is the first sort key, and the band and
        // expression strings name properties exactly, so renames must be mirrored there.
        private DateTime mSys4CreateTime = new DateTime();

        private string mSys4CheckTime = string.Empty;

        private string m连锁门店 = string.Empty;
        // Merge appears on each column of the 基础 band and nowhere else in this class.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }

        // Defaults to 0; declared ahead of 业务日期, though the 基础 band array lists 业务日期 first.
        private int m会计期间 = 0;
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [ModelPropertyData]
        [EMSModelViewColumn2Merge()]
        public int 会计期间
        {
            get
            {
                return this.m会计期间;
            }
        }

        private string m业务日期 = string.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Merge()]
        [ModelPropertyData]
        public string 业务日期
        {
            get
            {
                return this.m业务日期;
            }
        }

        // The key column, and one of four marked ColumnForceBringToClient along with 审核, 审核时间 and
        // 说明备注.
        private string m凭证编号 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160, ColumnForceBringToClient=true)]
        public string 凭证编号
        {
            get
            {
                return this.m凭证编号;
            }
        }

        private string m相关单据 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Merge()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
        public string 相关单据
        {
            get
            {
                return this.m相关单据;
            }
        }

        // First column of the 明细 band; like the rest of that band it has no Merge attribute.
        private string m摘要 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        public string 摘要
        {
            get
            {
                return this.m摘要;
            }
        }

        private string m科目 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=250)]
        public string 科目
        {
            get
            {
                return this.m科目;
            }
        }

        // 借记 and 贷记 are the only right-aligned columns and the only ones with a Compute attribute,
        // both naming the same purview string ZZZ_Secret_GridFooter; each defaults to 0.00m.
        private Decimal m借记 = 0.00m;
        [EMSModelViewColumn2Align4Right()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [ModelPropertyData]
        public Decimal 借记
        {
            get
            {
                return this.m借记;
            }
        }

        private Decimal m贷记 = 0.00m;
        [EMSModelViewColumn2Align4Right()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public Decimal 贷记
        {
            get
            {
                return this.m贷记;
            }
        }

        // 方向 is a plain string and is not derived here from 借记 or 贷记; it holds whatever value is
        // written to the field.
        private string m方向 = string.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        [ModelPropertyData]
        public string 方向
        {
            get
            {
                return this.m方向;
            }
        }

        private string m经手 = string.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        [ModelPropertyData]
        public string 经手
        {
            get
            {
                return this.m经手;
            }
        }

        // Read by the strong-font expression IsNullOrEmpty([审核])=True: a row with 审核 equal to
        // string.Empty matches, and one with any non-empty text does not.
        private string m审核 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnForceBringToClient=true)]
        public string 审核
        {
            get
            {
                return this.m审核;
            }
        }

        // A string, so an unset value reads as string.Empty rather than a date.
        private string m审核时间 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=130, ColumnForceBringToClient=true)]
        public string 审核时间
        {
            get
            {
                return this.m审核时间;
            }
        }

        // The only column with ColumnShowInDefault=false; a long starting at 0.
        private long m打印次数 = 0;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=45, ColumnShowInDefault=false)]
        public long 打印次数
        {
            get
            {
                return this.m打印次数;
            }
        }

        // Same nine-entry semicolon-separated version list as in the simple view.
        private string m出纳对账 = string.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账
        {
            get
            {
                return this.m出纳对账;
            }
        }

        private string m说明备注 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200, ColumnForceBringToClient=true)]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }

        private string mSys4LastUpdateUserCode = string.Empty;
        private bool mIsChecked = false;
        private string mChargeUserCode = string.Empty;
        private string mCheckUserCode = string.Empty;
        private string mAccountCode = string.Empty;
        private Decimal mDebit = 0.00m;
        private Decimal mCredit = 0.00m;

        // Hidden and absent from all three bands, yet still marked ModelPropertyData.
        private int mSys4CorporateStatus = 0;
        [EMSModelViewColumn2Hidden()]
        [ModelPropertyData]
        public int Sys4CorporateStatus
        {
            get
            {
                return this.mSys4CorporateStatus;
            }
        }
        #endregion
    }
}
