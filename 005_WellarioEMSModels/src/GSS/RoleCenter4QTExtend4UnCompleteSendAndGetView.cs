/*
 * Holds one row of the 前台中心（未完取送记录） grid as a read model. The class attributes name the
 * GSS_RoleCenter4QTExtend4UnCompleteSendAndGetView table, key the grid on Id, order it by 登记时间
 * with pages of 30 rows, and colour rows by 取送状态. Each property returns a private field and
 * carries column attributes for width, translation and hiding by purview or version string. The
 * class has no logic of its own, and only six properties accept writes.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.PPM;
using System;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// Id is not declared in this class. The three colour rules compare 取送状态 with the literal texts
    /// '计划', '进行' and '完毕', so a row holding any other text matches none of them. If the stored
    /// status texts change, these expressions must change with them.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4QTExtend4UnCompleteSendAndGetView", TableDescription = "前台中心（未完取送记录）")]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "登记时间", IsEnablePaging = true, PagingSize = 30)]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[取送状态] = '计划' ", ColorName = "Control")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[取送状态] = '进行' ", ColorName = "Green")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[取送状态] = '完毕' ", ColorName = "LightSkyBlue")]
    public class RoleCenter4QTExtend4UnCompleteSendAndGetView : EMSModelViewWithId
    {
        /// <summary>
        /// Every field starts at an empty or zero value: empty string, 0.00M, false or
        /// DateTime.MinValue. Fields behind getter-only properties are never assigned anywhere in
        /// this class, so a read returns one of these defaults and never null until something
        /// outside the class fills it.
        /// </summary>
        private string m连锁门店 = string.Empty;
        private string m取送类型 = string.Empty;
        private string m取送状态 = string.Empty;
        private string m取送人员 = string.Empty;
        private string m交通工具 = string.Empty;
        private string m商圈 = string.Empty;
        private decimal m取送距离 = 0.00M;
        private string m联络人员 = string.Empty;
        private string m联系电话 = string.Empty;
        private string m取送地址 = string.Empty;
        private string m说明备注 = string.Empty;
        private string m工单编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private decimal m工单实收 = 0.00M;
        private string m工单任务 = string.Empty;
        private string m登记人员 = string.Empty;
        /// <summary>
        /// DateTime is a value type, so an unset 登记时间 or 计划完成 reads as DateTime.MinValue rather
        /// than null, and a check for a missing time has to compare against that value.
        /// </summary>
        private DateTime m登记时间 = DateTime.MinValue;
        private DateTime m计划完成 = DateTime.MinValue;
        private bool m开始配送 = false;
        private string mOperUserCode = string.Empty;

        public RoleCenter4QTExtend4UnCompleteSendAndGetView() { }

        /// <summary>
        /// The Translate attribute names the type used to turn the stored value into grid text, so
        /// changing that type string changes what is shown, not what the field holds.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 取送类型 { get { return m取送类型; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 取送状态 { get { return m取送状态; } }

        /// <summary>
        /// 开始配送 is one of the six writable properties, and it is the only one in this class marked
        /// ColumnForceBringToClient.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public bool 开始配送 { get { return m开始配送; } set { m开始配送 = value; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 取送人员 { get { return m取送人员; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 交通工具 { get { return m交通工具; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 商圈 { get { return m商圈; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 取送距离 { get { return m取送距离; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 联络人员 { get { return m联络人员; } set { m联络人员 = value; } }

        /// <summary>
        /// 联系电话, 取送地址 and 客户名称 each carry their own purview string, so a user may see one of these
        /// columns without the others. 联系电话 is writable, while the other two are read-only.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 联系电话 { get { return m联系电话; } set { m联系电话 = value; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 取送地址 { get { return m取送地址; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 说明备注 { get { return m说明备注; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号 { get { return m工单编号; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return m客户名称; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public decimal 工单实收 { get { return m工单实收; } set { m工单实收 = value; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单任务 { get { return m工单任务; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 登记人员 { get { return m登记人员; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 登记时间 { get { return m登记时间; } }

        /// <summary>
        /// 计划完成 is the only time column here with the FULLDATETIME format string; 登记时间 drives the
        /// default ordering but sets no format.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnDataFormatString = "FULLDATETIME")]
        public DateTime 计划完成 { get { return m计划完成; } set { m计划完成 = value; } }

        /// <summary>
        /// OperUserCode is writable and hidden from the grid, and nothing in this class reads it.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string OperUserCode { get { return mOperUserCode; } set { mOperUserCode = value; } }
    }
}
