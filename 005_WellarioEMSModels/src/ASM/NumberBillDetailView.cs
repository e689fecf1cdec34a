/*
 * Defines a read-only row type for ASM_NumberBillDetailView, described as 抄表记录（明细）, in the same
 * pattern as the other views: getter-only properties over private fields initialised to empty
 * strings or 0.00M. Compared with NumberBillView, it adds 计数项目, 抄表单价, 生产费用, 浪费费用 and 抄表备注, and it
 * has no 结算方式, 抄表单位 or 打印次数. Layout, hiding, translation and footer totals are all declared
 * through attributes that name the properties as strings, so each band entry must match a property
 * name exactly.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System.Reflection.Emit;

namespace Wellario.EMS.Models.ASM
{
    /// <summary>
    /// The five bands hold 4 + 3 + 8 + 4 + 5 = 24 names, matching the 24 public properties one for
    /// one. The 抄表 band alone holds eight, from 计数项目 through 减免数量. KeyColumnName is 抄表单号, the same
    /// key as NumberBillView.
    /// </summary>
    [Serializable]
    [EMSModelViewTable(KeyColumnName="抄表单号",OrderByString="Sys4CreateTime DESC",IsEnablePaging=true)]
    [EMSModelViewTableBand(BandDisplayOrder=0,BandName="基础",BandColumns=new string[]{"连锁门店", "抄表单号", "业务日期", "抄表类型"})]
    [EMSModelViewTableBand(BandDisplayOrder=1,BandName="设备",BandColumns=new string[]{"设备编号", "设备名称", "设备规格"})]
    [EMSModelViewTableBand(BandDisplayOrder=2,BandName="抄表",BandColumns=new string[]{"计数项目", "上轮抄表", "本轮抄表", "本轮走数", "生产数量", "生产浪费", "抄表浪费", "减免数量"})]
    [EMSModelViewTableBand(BandDisplayOrder=3,BandName="费用",BandColumns=new string[]{"抄表单价", "生产费用", "浪费费用", "抄表费用"})]
    [EMSModelViewTableBand(BandDisplayOrder=4,BandName="其他",BandColumns=new string[]{"抄表备注", "经手", "审核", "审核时间", "说明备注"})]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression="IsNullOrEmpty([审核])=True")]
	[Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models",TableName="ASM_NumberBillDetailView",TableDescription="抄表记录（明细）",QueryNoLock=true)]
	public class NumberBillDetailView : EMSModelView
	{
        // An empty constructor, so a new instance returns string.Empty and 0.00M everywhere and
        // matches the 审核 format condition.
        public NumberBillDetailView()
        {
        }

        // This column has the same version pattern "V-*" and GSS.Shop translate attribute as in
        // the other views.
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

        // 抄表单号 is the key column and one of the four ForceBringToClient columns, with 审核, 审核时间 and
        // 说明备注.
        private string m抄表单号 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=160, ColumnForceBringToClient=true)]
        public string 抄表单号
        {
            get
            {
                return m抄表单号;
            }
        }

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

        // The equivalent property in MaintenanceBillView is named 规格型号. Because bands match by
        // name, copying band lists between the two classes needs the name changed.
        private string m设备规格 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 设备规格
        {
            get
            {
                return m设备规格;
            }
        }

        private string m抄表类型 = string.Empty;
        // 抄表类型 is translated through the type string Wellario.EMS.Models.BDC.EnumItem, the same
        // one used for 维护原因 in MaintenanceBillView.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 抄表类型
        {
            get
            {
                return m抄表类型;
            }
        }

        // 计数项目 appears only in this detail view, not in NumberBillView.
        private string m计数项目 = string.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 计数项目
        {
            get
            {
                return m计数项目;
            }
        }

        // 上轮抄表 and 本轮抄表 carry no compute attribute, while every later column in the 抄表 band, from
        // 本轮走数 on, does.
        private decimal m上轮抄表 = 0.00M;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
        public decimal 上轮抄表
        {
            get
            {
                return m上轮抄表;
            }
        }

        private decimal m本轮抄表 = 0.00M;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
        public decimal 本轮抄表
        {
            get
            {
                return m本轮抄表;
            }
        }

        private decimal m本轮走数 = 0.00M;
        // 本轮走数 is the first of the ZZZ_Secret_GridFooter compute columns. All of these are
        // decimals defaulting to 0.00M, so a row that was never filled adds 0 to any total.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 本轮走数
        {
            get
            {
                return m本轮走数;
            }
        }

        private decimal m生产数量 = 0.00M;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 生产数量
        {
            get
            {
                return m生产数量;
            }
        }

        private decimal m生产浪费 = 0.00M;
        // 生产浪费, 抄表浪费 and 减免数量 are 100 wide here, against 150, 150 and 120 in NumberBillView.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 生产浪费
        {
            get
            {
                return m生产浪费;
            }
        }

        private decimal m抄表浪费 = 0.00M;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 抄表浪费
        {
            get
            {
                return m抄表浪费;
            }
        }

        private decimal m减免数量 = 0.00M;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 减免数量
        {
            get
            {
                return m减免数量;
            }
        }

        private decimal m抄表单价 = 0.00M;
        // 抄表单价 is hidden under ZZZ_Secret_Finance but, unlike the other finance columns, has no
        // compute attribute.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
        public decimal 抄表单价
        {
            get
            {
                return m抄表单价;
            }
        }

        private decimal m生产费用 = 0.00M;
        // 生产费用, 浪费费用 and 抄表费用 each carry both the finance hide attribute and the footer compute
        // attribute. Together with 抄表单价, they make up the whole 费用 band.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 生产费用
        {
            get
            {
                return m生产费用;
            }
        }

        private decimal m浪费费用 = 0.00M;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 浪费费用
        {
            get
            {
                return m浪费费用;
            }
        }

        private decimal m抄表费用 = 0.00M;
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 抄表费用
        {
            get
            {
                return m抄表费用;
            }
        }

        private string m抄表备注 = string.Empty;
        // 抄表备注 is the only column hidden by default in this view. It is kept separate from 说明备注,
        // which is shown and forced to the client.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120, ColumnShowInDefault=false)]
        public string 抄表备注
        {
            get
            {
                return m抄表备注;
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
        // string.Empty by default, which satisfies the class-level IsNullOrEmpty([审核]) condition
        // until a value is loaded.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnForceBringToClient=true)]
        public string 审核
        {
            get
            {
                return m审核;
            }
        }

        private string m审核时间 = string.Empty;
        // 审核时间 is held as a string, not a DateTime.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=130, ColumnForceBringToClient=true)]
        public string 审核时间
        {
            get
            {
                return m审核时间;
            }
        }

        private string m说明备注 = string.Empty;
        // 说明备注 is the last property and has the widest manual width, 200.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute] 
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200, ColumnForceBringToClient=true)]
        public string 说明备注
        {
            get
            {
                return m说明备注;
            }
        }
    }
}
