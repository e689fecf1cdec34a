/*
 * Declares a read-only, paged listing over ZSM_BusiManageLedgerView, queried without locks, keyed
 * on 工单编号 and ordered by descending Sys4CreateTime. The class holds no logic: each column is a
 * get-only property over a backing field initialised to empty text or zero. Its attributes supply
 * the column width and the conditions for hiding a column, by version string, by purview code or
 * by a MuZi setting value. Nothing in this class writes the fields after their initializers.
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
    /// 涉密印制业务管理台账
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "ZSM_BusiManageLedgerView", TableDescription = "涉密印制业务管理台账", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    public class BusiManageLedgerView : EMSModelView
    {
        public BusiManageLedgerView(){
        }

        /// <summary>
        /// Passed through the GSS.Shop translation type instead of being shown raw, and hidden for
        /// version strings matching V-*.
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
        /// Its visibility depends on purview ZZZ_Secret_Customer.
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
        /// Must keep this exact name, because the class-level EMSModelViewTable attribute refers to
        /// it as KeyColumnName. It is also flagged to be forced to the client.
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

        private String m导入介质 = String.Empty;
        /// <summary>
        /// 导入介质
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 导入介质
        {
            get { return this.m导入介质; }
        }

        /// <summary>
        /// Two independent hiding rules apply: the listed version strings, and the MuZi setting
        /// PPM_JobBill_IsUseProjectName having value 1.
        /// </summary>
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
        /// The only Decimal column and the only one with a compute attribute, tied to purview
        /// ZZZ_Secret_GridFooter. It has three hiding rules: purview ZZZ_Secret_Finance, MuZi
        /// PPM_JobBill_IsQuicklyCompute equal to 1, and its version list.
        /// </summary>
        private Decimal m总份数 = 0.00M;
        /// <summary>
        /// 总份数
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsQuicklyCompute", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public Decimal 总份数
        {
            get { return this.m总份数; }
        }

        private String m主要印刷设备 = String.Empty;
        /// <summary>
        /// 主要印刷设备
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 主要印刷设备
        {
            get { return this.m主要印刷设备; }
        }

        private String m现场保密负责人 = String.Empty;
        /// <summary>
        /// 现场保密负责人
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 现场保密负责人
        {
            get { return this.m现场保密负责人; }
        }

        private String m参与人员 = String.Empty;
        /// <summary>
        /// 参与人员
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public String 参与人员
        {
            get { return this.m参与人员; }
        }

        private String m生产完成 = String.Empty;
        /// <summary>
        /// 生产完成
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 生产完成
        {
            get { return this.m生产完成; }
        }
    }
}
