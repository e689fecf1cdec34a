/*
 * Describes one row of a paged, read-only list of reading records. Each row holds five
 * reading/difference pairs, A to E, next to the bill number, device details, reading type and the
 * people involved. Fields are private, start as false, string.Empty, 0.00m or 0, and are exposed
 * through get-only properties marked with ModelPropertyDataAttribute, so an unfilled row shows
 * zeros and empty strings. Class attributes bind the model to
 * PPM_JobBillRelatedDatasCounterBillView, ask for queries without locks, sort newest first by
 * Sys4CreateTime, show 50 rows per page, and bold rows whose 审核 flag is false.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// OrderByString is raw text that names Sys4CreateTime, which is not among this class's
    /// properties. The bold-font expression compares the bool property 审核 with False, so renaming
    /// or retyping that property changes which rows stand out.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillRelatedDatasCounterBillView", TableDescription = "工单读数记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "[审核] = False")]
    public class JobBillRelatedDatasCounterBillView : EMSModelView
    {
        /// <summary>
        /// 审核
        /// </summary>
        private bool m审核 = false;
        /// <summary>
        /// 单据编号
        /// </summary>
        private string m单据编号 = string.Empty;
        /// <summary>
        /// 读数类型
        /// </summary>
        private string m读数类型 = string.Empty;
        /// <summary>
        /// 设备编号
        /// </summary>
        private string m设备编号 = string.Empty;
        /// <summary>
        /// 设备名称
        /// </summary>
        private string m设备名称 = string.Empty;
        /// <summary>
        /// 设备规格
        /// </summary>
        private string m设备规格 = string.Empty;
        /// <summary>
        /// 读数A
        /// </summary>
        private decimal m读数A = 0.00m;
        /// <summary>
        /// 差值A
        /// </summary>
        private Int32 m差值A = 0;
        /// <summary>
        /// 读数B
        /// </summary>
        private decimal m读数B = 0.00m;
        /// <summary>
        /// 差值B
        /// </summary>
        private Int32 m差值B = 0;
        /// <summary>
        /// 读数C
        /// </summary>
        private decimal m读数C = 0.00m;
        /// <summary>
        /// 差值C
        /// </summary>
        private Int32 m差值C = 0;
        /// <summary>
        /// 读数D
        /// </summary>
        private decimal m读数D = 0.00m;
        /// <summary>
        /// 差值D
        /// </summary>
        private Int32 m差值D = 0;
        /// <summary>
        /// 读数E
        /// </summary>
        private decimal m读数E = 0.00m;
        /// <summary>
        /// 差值E
        /// </summary>
        private Int32 m差值E = 0;
        /// <summary>
        /// 经手人员
        /// </summary>
        private string m经手人员 = string.Empty;
        /// <summary>
        /// 审核人员
        /// </summary>
        private string m审核人员 = string.Empty;
        /// <summary>
        /// 说明备注
        /// </summary>
        private string m说明备注 = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public JobBillRelatedDatasCounterBillView()
        {
        }

        /// <summary>
        /// Drives the class's bold-font rule: a row is bold exactly when this returns false. False
        /// is also the initial value, so an unfilled row is bold.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45)]
        public bool 审核
        {
            get
            {
                return this.m审核;
            }
        }
        /// <summary>
        /// This is the key column named by EMSModelViewTable. At 160 it is the widest column except
        /// 说明备注.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 单据编号
        {
            get
            {
                return this.m单据编号;
            }
        }
        /// <summary>
        /// Holds a code that the translate attribute maps through the EnumItem type. That type is
        /// named by string, so the compiler does not check it if the type is moved or renamed.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 读数类型
        {
            get
            {
                return this.m读数类型;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 设备编号
        {
            get
            {
                return this.m设备编号;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 设备名称
        {
            get
            {
                return this.m设备名称;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 设备规格
        {
            get
            {
                return this.m设备规格;
            }
        }
        /// <summary>
        /// Readings are decimal in 85-wide columns, while each matching 差值 is Int32 in a 60-wide
        /// column. This class does not derive a 差值 from its 读数; it only returns what was loaded,
        /// and a fractional difference cannot be held here.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 读数A
        {
            get
            {
                return this.m读数A;
            }
        }
        /// <summary>
        /// Integer difference for reading A; the same decimal/Int32 layout repeats for B through E.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Int32 差值A
        {
            get
            {
                return this.m差值A;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 读数B
        {
            get
            {
                return this.m读数B;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Int32 差值B
        {
            get
            {
                return this.m差值B;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 读数C
        {
            get
            {
                return this.m读数C;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Int32 差值C
        {
            get
            {
                return this.m差值C;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 读数D
        {
            get
            {
                return this.m读数D;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Int32 差值D
        {
            get
            {
                return this.m差值D;
            }
        }
        /// <summary>
        /// This is the last of the five pairs. A sixth pair would need a new field and two
        /// properties following the same decimal/Int32 pattern.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 读数E
        {
            get
            {
                return this.m读数E;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Int32 差值E
        {
            get
            {
                return this.m差值E;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手人员
        {
            get
            {
                return this.m经手人员;
            }
        }
        /// <summary>
        /// 审核人员 is a plain string kept separate from the bool 审核, so the bold rule looks only at
        /// the flag, not at whether a name is present.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核人员
        {
            get
            {
                return this.m审核人员;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        {
            get
            {
                // Returns the field unchanged, like every getter here; no property in this class
                // has a setter.
                return this.m说明备注;
            }
        }
    }
}
