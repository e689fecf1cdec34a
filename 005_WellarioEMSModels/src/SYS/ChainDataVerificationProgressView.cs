/*
 * Defines a read-only, pageable query view of verification progress for each store and object. Its
 * attributes bind it to the SYS_ChainDataVerificationProgressView table with no-lock reads and
 * pages of 50 rows, and its four string getters form the display columns.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 连锁数据检查进度视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_ChainDataVerificationProgressView", TableDescription = "连锁数据检查进度视图", QueryNoLock = true)]
    [EMSModelViewTable(IsEnablePaging = true, PagingSize = 50)]
    public class ChainDataVerificationProgressView : EMSModelView
    {
        /// <summary>
        /// The fields start empty and only the getters read them; both dates are held as strings,
        /// so this class does no date parsing, comparing or formatting.
        /// </summary>
        private string m连锁门店 = string.Empty;
        private string m对象名 = string.Empty;
        private string m校验进度日期 = string.Empty;
        private string m最后更新日期 = string.Empty;

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        /// <summary>
        /// 对象名
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.BillSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 230)]
        public string 对象名
        {
            // This column is translated against the GSS BillSpec type, and it shares the width of
            // 230 with both date columns.
            get { return m对象名; }
        }

        /// <summary>
        /// 校验进度日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 230)]
        public string 校验进度日期
        {
            get { return m校验进度日期; }
        }

        /// <summary>
        /// 最后更新日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 230)]
        public string 最后更新日期
        {
            get { return m最后更新日期; }
        }


    }
}
