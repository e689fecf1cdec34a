/*
 * Read-only schedule rows deriving from EMSModelViewWithId, keyed on Id, paged and ordered by 结束.
 * The foreground turns red when the first character of 剩余 is a minus sign: for 剩余 "-3",
 * SubString([剩余],0,1) gives "-" and the row is red, while "3" or an empty string is not. Four
 * bands group the columns in display order 基础, 时间, 客户, 人员, each listing its columns by name, and
 * most visible columns set a fixed auto width.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Common;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4Common4UserToolBar4MissionsView", TableDescription = "日程", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "结束", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "SubString([剩余],0,1) = '-' ", ColorName = "Red")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "共享", "优先", "标签", "主题", "说明" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "时间", BandColumns = new string[] { "结束", "剩余" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "客户", BandColumns = new string[] { "客户", "联络" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "人员", BandColumns = new string[] { "登记", "参与" })]
    public class RoleCenter4Common4UserToolBar4MissionsView : EMSModelViewWithId
    {
        public RoleCenter4Common4UserToolBar4MissionsView()
        {
        }

        // Width 65, like 优先 and 登记; the widths set across this view run from 65 up to 200 for 客户.
        private bool m共享 = false;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public bool 共享
        {
            get { return m共享; }
        }

        private string m优先 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 优先
        {
            get { return m优先; }
        }

        private string m标签 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 标签
        {
            get { return m标签; }
        }

        private string m主题 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 主题
        {
            get { return m主题; }
        }

        // Listed in the 基础 band but, unlike its band neighbours, has no EMSModelViewColumn
        // attribute and no width.
        private string m说明 = string.Empty;
        [ModelPropertyData]
        public string 说明
        {
            get { return m说明; }
        }

        // Sort key for the view and exposed as text; the hidden EndTime next to it carries the
        // DateTime form.
        private string m结束 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 结束
        {
            get { return m结束; }
        }

        // Drives the red foreground rule through its first character, so the rule depends on how
        // this text is formatted, not on a number.
        private string m剩余 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 剩余
        {
            get { return m剩余; }
        }

        private string m客户 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户
        {
            get { return m客户; }
        }

        private string m联络 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联络
        {
            get { return m联络; }
        }

        private string m登记 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 登记
        {
            get { return m登记; }
        }

        private string m参与 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 参与
        {
            get { return m参与; }
        }

        // Hidden and read-only; nothing in this class uses it for the colour rules, which test
        // only 剩余.
        private string mColour = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Colour
        {
            get { return mColour; }
        }

        // The only member of this view with a setter, and hidden from the grid.
        private DateTime mEndTime = default(DateTime);
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public DateTime EndTime
        {
            get { return mEndTime; }
            set { mEndTime = value; }
        }
    }
}
