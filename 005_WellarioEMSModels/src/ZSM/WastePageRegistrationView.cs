/*
 * Describes a paged, lock-free read of ZSM_WastePageRegistrationView for display, keyed on 工单编号
 * and ordered by descending Sys4CreateTime. Every property is get-only over a field initialised to
 * empty text or zero, and the constructor is empty. No column here is hidden by purview; hiding
 * depends only on version strings and one MuZi setting.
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
    /// 涉密废页销毁登记表
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "ZSM_WastePageRegistrationView", TableDescription = "涉密废页销毁登记表", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    public class WastePageRegistrationView : EMSModelView
    {
        public WastePageRegistrationView(){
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
        /// Named as KeyColumnName by the class attribute, so keep the names in step; also forced to
        /// the client.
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
        /// Hidden by the listed version strings or when MuZi setting PPM_JobBill_IsUseProjectName
        /// has value 1.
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
        /// Carries only ModelPropertyData and no EMSModelViewColumn attribute, so unlike the other
        /// columns it sets no manual width.
        /// </summary>
        private Decimal m销毁数量 = 0.00M;
        /// <summary>
        /// 销毁数量
        /// </summary>
        [ModelPropertyData()]
        public Decimal 销毁数量
        {
            get { return this.m销毁数量; }
        }

        private String m登记人 = String.Empty;
        /// <summary>
        /// 登记人
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public String 登记人
        {
            get { return this.m登记人; }
        }

        private String m清点人 = String.Empty;
        /// <summary>
        /// 清点人
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public String 清点人
        {
            get { return this.m清点人; }
        }

        private String m备注 = String.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public String 备注
        {
            get { return this.m备注; }
        }
    }
}
