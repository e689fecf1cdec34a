/*
 * Defines a read-only row type for the table or view named ASM_MaintenanceBillView, described as
 * 维护记录, and exposes each column as a getter-only property over a private field. Nothing else is
 * done at run time. How the rows are laid out, hidden, translated and totalled is declared only
 * through attributes, and those attributes refer to the properties by their exact names as
 * strings. A new instance holds empty strings and zeros until its private fields are filled from
 * outside this class, because no property has a setter.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System.Reflection.Emit;

namespace Wellario.EMS.Models.ASM
{
    /// <summary>
    /// Each band lists property names as plain strings, so the compiler does not check them and a
    /// renamed property must be renamed here too. Every one of the 18 public properties appears in
    /// exactly one band: 4 + 3 + 3 + 3 + 5 = 18. Band order follows BandDisplayOrder rather than
    /// declaration order; 维护原因, for example, is declared after the 设备 columns but sits in band 0.
    /// The StrongFont expression tests the 审核 column for null or empty.
    /// </summary>
    [Serializable]
    [EMSModelViewTable(KeyColumnName="维护单号",OrderByString="Sys4CreateTime DESC",IsEnablePaging=true)]
    [EMSModelViewTableBand(BandDisplayOrder=0,BandName="基础",BandColumns=new string[]{"连锁门店", "维护单号", "业务日期", "维护原因"})]
    [EMSModelViewTableBand(BandDisplayOrder=1,BandName="设备",BandColumns=new string[]{"设备编号", "设备名称", "规格型号"})]
    [EMSModelViewTableBand(BandDisplayOrder=2,BandName="花费",BandColumns=new string[]{"服务费用", "结算方式", "服务耗时"})]
    [EMSModelViewTableBand(BandDisplayOrder=3,BandName="服务",BandColumns=new string[]{"服务机构", "服务人员", "联系电话"})]
    [EMSModelViewTableBand(BandDisplayOrder=4,BandName="其他",BandColumns=new string[]{"经手", "审核", "审核时间", "打印次数", "说明备注"})]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression="IsNullOrEmpty([审核])=True")]
	[Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models",TableName="ASM_MaintenanceBillView",TableDescription="维护记录",QueryNoLock=true)]
	public class MaintenanceBillView : EMSModelView
	{
        // The constructor adds nothing to the field initializers, so a fresh instance returns
        // string.Empty for every string property, 0 for 服务费用, 服务耗时 and 打印次数, and matches the 审核
        // format condition.
        public MaintenanceBillView()
        {
        }

        // 连锁门店 carries both a version-hiding attribute with the pattern "V-*" and a translate
        // attribute keyed by the type string Wellario.EMS.Models.GSS.Shop. The two sit together on
        // this column only.
        private string m连锁门店 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 连锁门店
        {
            get
            {
                return m连锁门店;
            }
        }

        // This property is the KeyColumnName of the class attribute, and it is one of the four
        // columns marked ColumnForceBringToClient, together with 审核, 审核时间 and 说明备注.
        private string m维护单号 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160, ColumnForceBringToClient=true)]
        public string 维护单号
        {
            get
            {
                return m维护单号;
            }
        }

        // 业务日期 is a string rather than a DateTime, so it returns whatever text was loaded, and an
        // empty string when nothing was loaded.
        private string m业务日期 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 业务日期
        {
            get
            {
                return m业务日期;
            }
        }

        private string m设备编号 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 设备编号
        {
            get
            {
                return m设备编号;
            }
        }

        private string m设备名称 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 设备名称
        {
            get
            {
                return m设备名称;
            }
        }

        private string m规格型号 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 规格型号
        {
            get
            {
                return m规格型号;
            }
        }

        private string m维护原因 = string.Empty;
        // Like 连锁门店, this column has a translate attribute, here keyed by
        // Wellario.EMS.Models.BDC.EnumItem.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 维护原因
        {
            get
            {
                return m维护原因;
            }
        }

        private string m服务机构 = string.Empty;
        // 结算方式 uses the same semicolon-separated version list, so the two columns are hidden under
        // the same versions. Changing one list without the other would split them.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 服务机构
        {
            get
            {
                return m服务机构;
            }
        }

        private string m服务人员 = string.Empty;
        // 服务人员, 联系电话 and 打印次数 are the three columns with ColumnShowInDefault=false in this view.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        public string 服务人员
        {
            get
            {
                return m服务人员;
            }
        }

        private string m联系电话 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=110, ColumnShowInDefault=false)]
        public string 联系电话
        {
            get
            {
                return m联系电话;
            }
        }

        private decimal m服务费用 = 0.00M;
        // 服务费用 is the only column here with both the ZZZ_Secret_Finance hide attribute and the
        // ZZZ_Secret_GridFooter compute attribute. It is a decimal, defaulting to 0.00M.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 服务费用
        {
            get
            {
                return m服务费用;
            }
        }

        private string m结算方式 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 结算方式
        {
            get
            {
                return m结算方式;
            }
        }

        private int m服务耗时 = 0;
        // 服务耗时 is an int with the same compute attribute as 服务费用 but no finance hide attribute, so
        // the two are gated differently.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public int 服务耗时
        {
            get
            {
                return m服务耗时;
            }
        }

        private string m经手 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        public string 经手
        {
            get
            {
                return m经手;
            }
        }

        private string m审核 = string.Empty;
        // The default string.Empty satisfies IsNullOrEmpty([审核])=True, so any row whose 审核 was
        // never filled matches the class-level format condition.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnForceBringToClient=true)]
        public string 审核
        {
            get
            {
                return m审核;
            }
        }

        private DateTime m开始时间 = default(DateTime);

        // 审核时间 is kept as text like 业务日期, and its width of 130 is set alongside
        // ColumnForceBringToClient.
        private string m审核时间 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=130, ColumnForceBringToClient=true)]
        public string 审核时间
        {
            get
            {
                return m审核时间;
            }
        }

        // 打印次数 is a long, defaulting to 0, and is hidden from the default column set.
        private long m打印次数 = 0;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=45, ColumnShowInDefault=false)]
        public long 打印次数
        {
            get
            {
                return m打印次数;
            }
        }

        private string m说明备注 = string.Empty;
        // At 200, 说明备注 has the widest manual width in this view.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200, ColumnForceBringToClient=true)]
        public string 说明备注
        {
            get
            {
                return m说明备注;
            }
        }

        private string mChargeUserCode = string.Empty;
        private string mSys4LastUpdateUserCode = string.Empty;
	    private bool mIsChecked = false;
    }
}
