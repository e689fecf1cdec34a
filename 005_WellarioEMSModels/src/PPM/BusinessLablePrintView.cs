/*
 * Read-only row model for the PPM_BusinessLablePrintView table of label print records. Attributes
 * map each get-only property to a column, key rows on Id, sort newest first by Sys4CreateTime and
 * enable paging.
 */
using Dalsalia.Data.Attributes;
using System;
using System.Data.Common;


namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 标签打印记录
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = "PPM_BusinessLablePrintView",
        TableDescription = "标签打印记录",
        QueryNoLock = true)]
    [EMSModelViewTable(
    KeyColumnName = nameof(Id),
    OrderByString = "Sys4CreateTime DESC",
    IsEnablePaging = true)]
    public class BusinessLablePrintView : EMSModelViewWithId
    {
        public BusinessLablePrintView()
        {
        }

        /// <summary>
        /// Backing fields start as empty strings, so these properties do not read null before a
        /// value is stored. This column is tagged hidden for versions matching "V-*" and translated
        /// using the Shop model type.
        /// </summary>
        string m连锁门店 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get => m连锁门店; }

        string m标签名称 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnForceBringToClient = true)]
        public string 标签名称 { get => m标签名称; }

        string m参数A名称 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 参数A名称 { get => m参数A名称; }

        string m参数A打印累加 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 参数A打印累加 { get => m参数A打印累加; }

        /// <summary>
        /// Unlike the string fields, this value defaults to 1 rather than 0.
        /// </summary>
        int m参数A当前值 = 1;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 参数A当前值 { get => m参数A当前值; }
    }
}
