/*
 * Describes one row of HRM_Wage4PunishSpecGridLookUpView: five read-write columns keyed and
 * ordered by 编号, with paging left unset and no bands declared. Each property stores and returns
 * its field directly, so a null assigned to a string column stays null rather than falling back to
 * the string.Empty initializer. Its columns and widths match the reward lookup view exactly, and
 * the attendance view differs only in a wider 说明.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Wellario.EMS.Models.RPT;

namespace Wellario.EMS.Models.HRM
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_Wage4PunishSpecGridLookUpView", TableDescription = "单项惩罚配置列表", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName ="编号", OrderByString = "编号")]
    public class Wage4PunishSpecGridLookUpView: EMSModelView
    {
        #region Model

        private string m编号=string.Empty;
        private string m项目=string.Empty;
        /// <summary>
        /// The 0.00M initializer gives an unset 金额 a scale of two, so it formats as 0.00.
        /// </summary>
        private decimal m金额=0.00M;
        private string m说明=string.Empty;
        private string m备注=string.Empty;

        /// <summary>
        /// 获取 编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号
        {
            set{m编号=value;}
            get{return m编号;}
        }

        /// <summary>
        /// 获取 项目
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 项目
        {
            set{m项目=value;}
            get{return m项目;}
        }

        /// <summary>
        /// 获取 金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 金额
        {
            set{m金额=value;}
            get{return m金额;}
        }

        /// <summary>
        /// 获取 说明
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 说明
        {
            set{m说明=value;}
            get{return m说明;}
        }

        /// <summary>
        /// 获取 备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 备注
        {
            set{m备注=value;}
            get{return m备注;}
        }

        #endregion
    }
}
