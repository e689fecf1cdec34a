/*
 * Defines a read-only, pageable query view of chain data verification errors. Its attributes bind
 * it to the SYS_ChainDataVerificationErrorRecordView table with no-lock reads and pages of 50
 * rows. Each of its five string getters is a display column with a fixed width, and the class has
 * no logic of its own.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 连锁数据检查错误视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_ChainDataVerificationErrorRecordView", TableDescription = "连锁数据检查错误视图", QueryNoLock = true)]
    [EMSModelViewTable(IsEnablePaging = true, PagingSize = 50)]
    public class ChainDataVerificationErrorRecordView : EMSModelView
    {
        /// <summary>
        /// All five fields start as empty strings, and no member of this class writes them again,
        /// so any other value must be set from outside the class's own members.
        /// </summary>
        private string m连锁门店 = string.Empty;
        private string m对象名 = string.Empty;
        private string m校验时间范围 = string.Empty;
        private string m错误描述 = string.Empty;
        private string m创建时间 = string.Empty;

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // Besides its translation tag against the GSS Shop type, this is the only column here
            // with the V-* version-hiding marker.
            get { return m连锁门店; }
        }

        /// <summary>
        /// 对象名
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.BillSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 对象名
        {
            get { return m对象名; }
        }

        /// <summary>
        /// 校验时间范围
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 400)]
        public string 校验时间范围
        {
            get { return m校验时间范围; }
        }

        /// <summary>
        /// 错误描述
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 500)]
        public string 错误描述
        {
            // At width 500, this is the widest column in the view.
            get { return m错误描述; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 创建时间
        {
            get { return m创建时间; }
        }


    }
}
