/*
 * Defines a read-only, pageable view of client device authorization records, bound to the
 * SYS_EMSNClientDeviceAuthorizationView table with no-lock reads and pages of 50. Unlike the
 * verification views, its table attribute names 安全编号 as the key column and orders rows by
 * Sys4CreateTime. Nine string getters supply the display columns, and the class holds no logic
 * beyond returning its fields.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 客户端设备授权记录
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_EMSNClientDeviceAuthorizationView", TableDescription = "客户端设备授权记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "安全编号", OrderByString = "Sys4CreateTime", IsEnablePaging = true, PagingSize = 50)]
    public class EMSNClientDeviceAuthorizationView : EMSModelView
    {
        /// <summary>
        /// Every field starts as an empty string and is only read by its getter. The validity
        /// period and the three times are plain strings, so no check that start precedes end
        /// happens here.
        /// </summary>
        private string m连锁门店 = string.Empty;
        private string m安全编号 = string.Empty;
        private string m设备名称 = string.Empty;
        private string m特定人员 = string.Empty;
        private string m授权人员 = string.Empty;
        private string m有效期 = string.Empty;
        private string m开始时间 = string.Empty;
        private string m结束时间 = string.Empty;
        private string m授权时间 = string.Empty;

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // This is the only column that carries the V-* version-hiding marker and a translation
            // to the GSS Shop type.
            get { return m连锁门店; }
        }

        /// <summary>
        /// 安全编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 安全编号
        {
            // This is the column named as KeyColumnName in the table attribute above.
            get { return m安全编号; }
        }

        /// <summary>
        /// 设备名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 设备名称
        {
            get { return m设备名称; }
        }

        /// <summary>
        /// 特定人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 特定人员
        {
            // At width 200, this is the widest column in this view.
            get { return m特定人员; }
        }

        /// <summary>
        /// 授权人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 授权人员
        {
            get { return m授权人员; }
        }

        /// <summary>
        /// 有效期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 有效期
        {
            get { return m有效期; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 开始时间
        {
            get { return m开始时间; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 结束时间
        {
            get { return m结束时间; }
        }

        /// <summary>
        /// 授权时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 授权时间
        {
            get { return m授权时间; }
        }


    }
}
