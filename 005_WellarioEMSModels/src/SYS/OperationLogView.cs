/*
 * Describes the paged operation log grid over SYS_OperationLogView, exposing eight read-only
 * string columns taken straight from their m-prefixed backing fields. The four
 * EMSModelViewTableBand attributes split those columns into bands 0 to 3, named 基础, 员工, 对象 and 操作.
 * Each band names exactly two columns, so every property belongs to exactly one band. The key
 * column is Id and rows are ordered by Sys4CreateTime. No PagingSize is given here, unlike the 50
 * set on OperationLogModelView.
 */
using System;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 业务对象操作日志视图
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_OperationLogView", TableDescription = "操作日志记录", QueryNoLock = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "日志时间" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "员工", BandColumns = new string[] { "员工编号", "员工姓名" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "对象", BandColumns = new string[] { "业务对象", "对象编号" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "操作", BandColumns = new string[] { "操作名称", "操作说明" })]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "Sys4CreateTime", IsEnablePaging = true)]
    public class OperationLogView : EMSModelViewWithId
    {
        #region Fields
        // The BandColumns arrays in the class attributes refer to these properties by plain string
        // name, so renaming a property has to be mirrored in those strings by hand; the compiler
        // does not check them.
        private string m连锁门店 = string.Empty;
        private string m日志时间 = string.Empty;
        private string m员工编号 = string.Empty;
        private string m员工姓名 = string.Empty;
        private string m业务对象 = string.Empty;
        private string m对象编号 = string.Empty;
        private string m操作名称 = string.Empty;
        private string m操作说明 = string.Empty;
        #endregion

        #region 构造函数
        public OperationLogView() { }
        #endregion

        #region Properties
        // Same column settings as 连锁门店 in OperationLogModelView: hidden for VersionString V-*,
        // tagged for translation with TypeString Wellario.EMS.Models.GSS.Shop, and 120 wide.
        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        // 日志时间 is held as a string rather than a DateTime. It is the first of three middle-aligned
        // columns, together with 员工编号 and 员工姓名.
        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 日志时间
        {
            get { return m日志时间; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 员工编号
        {
            get { return m员工编号; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 员工姓名
        {
            get { return m员工姓名; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 业务对象
        {
            get { return m业务对象; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 对象编号
        {
            get { return m对象编号; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 操作名称
        {
            get { return m操作名称; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 操作说明
        {
            get { return m操作说明; }
        }
        #endregion
    }
}
