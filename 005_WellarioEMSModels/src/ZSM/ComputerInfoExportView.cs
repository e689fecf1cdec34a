/*
 * Describes a paged, lock-free read of ZSM_ComputerInfoExportView for display, keyed on 工单编号 and
 * ordered by descending Sys4CreateTime. Every property is get-only over a field initialised to
 * empty text or zero, and the only method is an empty constructor. Behaviour lies entirely in the
 * attributes: table name, key, sort order, paging, column widths and the version, purview or MuZi
 * rules that hide a column.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.ZSM
{
    /// <summary>
    /// 涉密计算机信息导出登记表
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "ZSM_ComputerInfoExportView", TableDescription = "涉密计算机信息导出登记表", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    public class ComputerInfoExportView : EMSModelView
    {
        public ComputerInfoExportView(){
        }

        /// <summary>
        /// Translated through the GSS.Shop type and hidden for version strings matching V-*.
        /// </summary>
        private String m连锁门店 = String.Empty;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 连锁门店
        {
            get { return this.m连锁门店; }
        }

        private String m业务日期 = String.Empty;
        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 业务日期
        {
            get { return this.m业务日期; }
        }

        /// <summary>
        /// Visibility depends on purview ZZZ_Secret_Customer.
        /// </summary>
        private String m客户名称 = String.Empty;
        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString ="ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 客户名称
        {
            get { return this.m客户名称; }
        }

        /// <summary>
        /// Named as KeyColumnName by the class attribute, so renaming it means changing that
        /// attribute too; it is also forced to the client.
        /// </summary>
        private String m工单编号 = String.Empty;
        /// <summary>
        /// 工单编号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public String 工单编号
        {
            get { return this.m工单编号; }
        }

        /// <summary>
        /// Carries exactly the same version list and MuZi rule as 印件名称, so both columns are hidden
        /// under the same conditions.
        /// </summary>
        private String m光盘编号 = String.Empty;
        /// <summary>
        /// 光盘编号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 光盘编号
        {
            get { return this.m光盘编号; }
        }

        private String m印件名称 = String.Empty;
        /// <summary>
        /// 印件名称
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public String 印件名称
        {
            get { return this.m印件名称; }
        }

        private String m密级 = String.Empty;
        /// <summary>
        /// 密级
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 密级
        {
            get { return this.m密级; }
        }

        /// <summary>
        /// The only Decimal column. It has a width but no compute or hiding attribute, so it always
        /// shows.
        /// </summary>
        private Decimal m光盘数量 = 0.00M;
        /// <summary>
        /// 光盘数量
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 光盘数量
        {
            get { return this.m光盘数量; }
        }

        private String m申请人 = String.Empty;
        /// <summary>
        /// 申请人
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 申请人
        {
            get { return this.m申请人; }
        }

        private String m经办人 = String.Empty;
        /// <summary>
        /// 经办人
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 经办人
        {
            get { return this.m经办人; }
        }

        private String m接收人 = String.Empty;
        /// <summary>
        /// 接收人
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 接收人
        {
            get { return this.m接收人; }
        }
    }
}
