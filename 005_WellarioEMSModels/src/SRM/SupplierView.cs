/*
 * Declares a read-only row model over the SRM_SupplierView table, derived from EMSModelViewWithId.
 * Each displayed column is a get-only property returning an m-prefixed field. Class attributes
 * make 编号 both the key and the sort order, with paging enabled. They color rows by whether 锁定 or
 * 共享 hold text and group the columns into four bands. Property attributes set widths, translation
 * types, middle alignment and version-based hiding. Apart from the initializers, the class never
 * writes its fields, so values read back exactly as they are held.
 */
using System;
using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models;

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// OrderByString "编号" carries no direction, and SQL ORDER BY defaults to ascending, so
    /// suppliers are listed by 编号 from lowest to highest.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_SupplierView", TableDescription = "供应商家资料管理", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([锁定])>0", ColorName = "LightGray")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([共享])>0", ColorName = "#D5ECFA")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new String[] { "连锁门店", "编号", "名称", "电话" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "高级信息", BandColumns = new String[] { "负责人员", "类型", "分组", "项目", "共享", "应付", "账期", "预付", "供应分类信息展示", "锁定" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "主联络人", BandColumns = new String[] { "联络人员", "联络电话", "职责职务" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他信息", BandColumns = new String[] { "QQ号码", "传真号码", "联系地址", "其他方式", "建交日期", "说明备注" })]
    public class SupplierView : EMSModelViewWithId
    {
        // String fields start as String.Empty, so unset text columns read as "" rather than null.
        // The Len conditions then yield 0 for them.
        String m连锁门店 = String.Empty;
        String m编号 = String.Empty;
        String m名称 = String.Empty;
        String m电话 = String.Empty;
        String m负责人员 = String.Empty;
        String m类型 = String.Empty;
        String m分组 = String.Empty;
        String m项目 = String.Empty;
        String m共享 = String.Empty;
        String m应付 = String.Empty;
        // No initializer, so 账期 reads as 0 when unset.
        Int32 m账期;
        String m预付 = String.Empty;
        String m供应分类信息展示 = String.Empty;
        String m锁定 = String.Empty;
        String m联络人员 = String.Empty;
        String m联络电话 = String.Empty;
        String m职责职务 = String.Empty;
        String mQQ号码 = String.Empty;
        String m传真号码 = String.Empty;
        String m联系地址 = String.Empty;
        String m其他方式 = String.Empty;
        // A DateTime field without an initializer holds default(DateTime), 0001-01-01 00:00:00, so
        // an unset 建交日期 shows that value rather than an empty cell.
        DateTime m建交日期;
        String m说明备注 = String.Empty;
        // Backs the hidden ShopCode column and defaults to 0.
        Int32 mShopCode;

        // Forced to the client and tied for translation to the type named in TypeString. It is
        // also hidden for VersionString "V-*".
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120,ColumnForceBringToClient=true)]
        public String 连锁门店
        {
            get { return m连锁门店; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 编号
        {
            get { return m编号; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public String 名称
        {
            get { return m名称; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 电话
        {
            get { return m电话; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 负责人员
        {
            get { return m负责人员; }
        }

        // 类型 is one of the columns marked ColumnForceBringToClient, along with 连锁门店 and 共享.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150,ColumnForceBringToClient=true)]
        public String 类型
        {
            get { return m类型; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 分组
        {
            get { return m分组; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 项目
        {
            get { return m项目; }
        }

        // Forced to the client because the class's light-blue background rule evaluates Len([共享])
        // on every row. The column is hidden for the VersionString shown.
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public String 共享
        {
            get { return m共享; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public String 应付
        {
            get { return m应付; }
        }

        // Holds an Int32, so it is the only numeric column here apart from the hidden ShopCode. It
        // is hidden for the longest version list in this view.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public Int32 账期
        {
            get { return m账期; }
        }

        // Its version list differs from 账期's by leaving out "3-3".
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public String 预付
        {
            get { return m预付; }
        }

        // ColumnShowInDefault = false keeps this wide column out of the default layout.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public String 供应分类信息展示
        {
            get { return m供应分类信息展示; }
        }

        // The gray background rule reads this column through Len([锁定]). Unlike 共享, it is not
        // marked ColumnForceBringToClient.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public String 锁定
        {
            get { return m锁定; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 联络人员
        {
            get { return m联络人员; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 联络电话
        {
            get { return m联络电话; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 职责职务
        {
            get { return m职责职务; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String QQ号码
        {
            get { return mQQ号码; }
        }

        // Declared between QQ号码 and 传真号码, while the 其他信息 band lists it after 其他方式.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public DateTime 建交日期
        {
            get { return m建交日期; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 传真号码
        {
            get { return m传真号码; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 联系地址
        {
            get { return m联系地址; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 其他方式
        {
            get { return m其他方式; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public String 说明备注
        {
            get { return m说明备注; }
        }

        // Hidden column whose Int32 value defaults to 0.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public Int32 ShopCode
        {
            get { return mShopCode; }
        }
    }
}
