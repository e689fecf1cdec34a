/*
 * Holds one row of the new-customer summary report as a serializable EMSModelView with eleven
 * read-only columns: two text columns and nine integer counts. The class attributes give the table
 * name, set IsExecuteBySP to true, and sort the columns into four display bands. Each band names
 * its columns as strings, so renaming a property also means renaming it inside its band array, or
 * the column drops out of the grouping. No property has a setter, and nothing in the class writes
 * a backing field after its initializer, so a row built only through the constructor reports empty
 * text and zero counts.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 客户新增汇总表
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4KeHuXinZengView", TableDescription = "客户新增汇总表")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "日期时间", "汇总依据", "新增客户" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "客户类型", BandColumns = new string[] { "个人客户", "机构客户", "项目客户" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "业务特征", BandColumns = new string[] { "允许记账", "允许预存", "办理卡片", "云端注册" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他信息", BandColumns = new string[] { "联络人员" })]
    public class Report4Sum4KeHuXinZengView : EMSModelView
    {
        // Chains to the EMSModelView constructor and sets nothing itself. In C#, field
        // initializers run before the base constructor call, so every field already holds its
        // default by the time the base code runs.
        public Report4Sum4KeHuXinZengView()
            : base()
        {
        }

        // Starts as string.Empty rather than null, so reading 日期时间 on a row that nothing has
        // filled gives an empty string.
        private string m日期时间 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 日期时间
        {
            get { return m日期时间; }
        }

        private string m汇总依据 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 汇总依据
        {
            get { return m汇总依据; }
        }

        // Starts at zero like the other count fields in this row. Its EMSModelViewColumn2Compute
        // sets only PurviewStrings and leaves ComputeSytle at the attribute's own default, which
        // is the same as on every other computed column here.
        private int m新增客户 = 0;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public int 新增客户
        {
            get { return m新增客户; }
        }

        private int m个人客户 = 0;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public int 个人客户
        {
            get { return m个人客户; }
        }

        private int m机构客户 = 0;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public int 机构客户
        {
            get { return m机构客户; }
        }

        // The version string on 项目客户 has three entries. Each of them also appears in the
        // nine-entry string on 允许预存, 办理卡片 and 云端注册, but 允许记账 carries no version attribute at all.
        private int m项目客户 = 0;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public int 项目客户
        {
            get { return m项目客户; }
        }

        // 允许记账 through 云端注册 are the four columns of the 业务特征 band, in the order the band array
        // lists them. Adding a column to that band means adding its name to that array as well as
        // declaring the property.
        private int m允许记账 = 0;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public int 允许记账
        {
            get { return m允许记账; }
        }

        private int m允许预存 = 0;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public int 允许预存
        {
            get { return m允许预存; }
        }

        private int m办理卡片 = 0;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public int 办理卡片
        {
            get { return m办理卡片; }
        }

        private int m云端注册 = 0;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public int 云端注册
        {
            get { return m云端注册; }
        }

        // This is the only column in the 其他信息 band, at BandDisplayOrder 3. Moving it to another
        // band means editing both band arrays on the class, because the column name appears
        // nowhere else in the grouping.
        private int m联络人员 = 0;
        /// <summary>
        /// 联络人员【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public int 联络人员
        {
            get { return m联络人员; }
        }
    }
}
