/*
 * Declares a read-only row model for one report table. Class attributes bind it to a table name
 * and a key column. Each of the eight properties only returns its private field and carries
 * per-column display attributes, and nothing in the class writes to a field after its initializer.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// Serializable makes runtime serialization store the private fields by name, so renaming an
    /// m-prefixed field changes the serialized shape. KeyColumnName repeats the 单据编号 property name
    /// as a plain string and must be changed with it.
    /// </summary>
    [Serializable]
    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "", AllColumnsSortable = false, IsExecuteBySP = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",
        TableName = "RPT_Alarms4DanJuDaYinDuoCiDeView",
        TableDescription = "单据打印多次的提醒表")]
    public class Alarms4DanJuDaYinDuoCiDeView : EMSModelView
    {
        /// <summary>
        /// String fields start as string.Empty and DateTime fields as DateTime.MinValue, so an
        /// unfilled row reads as empty text and the minimum date rather than null.
        /// </summary>
        private string m连锁门店 = string.Empty;
        private string m单据类型 = string.Empty;
        private string m单据编号 = string.Empty;
        private DateTime m业务日期 = default(DateTime);
        private string m经手人员 = string.Empty;
        private DateTime m创建时间 = default(DateTime);
        private DateTime m审核时间 = default(DateTime);
        private string m说明备注 = string.Empty;

        /// <summary>
        /// Only 连锁门店 carries the translate attribute, which names the Wellario.EMS.Models.GSS.Shop
        /// type as a literal string.
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return this.m连锁门店; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 单据类型 { get { return this.m单据类型; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 单据编号 { get { return this.m单据编号; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 业务日期 { get { return this.m业务日期; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手人员 { get { return this.m经手人员; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 创建时间 { get { return this.m创建时间; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 审核时间 { get { return this.m审核时间; } }

        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注 { get { return this.m说明备注; } }
    }
}
