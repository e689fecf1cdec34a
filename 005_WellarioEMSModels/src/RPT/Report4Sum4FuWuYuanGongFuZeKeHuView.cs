/*
 * Declares the row shape of a summary table that counts the customers each service employee is
 * responsible for. It is a model view, and its attributes give its table name, set IsExecuteBySP
 * and group its four columns by property name into a 基础 band and a 汇总 band. Each column is a
 * private field behind a property of the same name without the m prefix. Only 服务员工 can be set
 * through its property; the other three are read-only, and 客户数量 is the only column marked for
 * footer computation.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 服务员工负责客户汇总表
    /// </summary>
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_Report4Sum4FuWuYuanGongFuZeKeHuView", TableDescription="服务员工负责客户汇总表")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", IsExecuteBySP=true)]
    [EMSModelViewTableBand( BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "服务员工", "日期时间", "汇总依据" } )]
    [EMSModelViewTableBand( BandDisplayOrder = 1, BandName = "汇总", BandColumns = new string[] { "客户数量" } )]
    [Serializable()]
    public class Report4Sum4FuWuYuanGongFuZeKeHuView : EMSModelView
    {
        #region Private Variables

        // The string columns start as empty rather than null, so reading one before any value is
        // stored yields an empty string.
        private string m服务员工 = string.Empty;
        private string m日期时间 = string.Empty;
        private string m汇总依据 = string.Empty;
        // The count starts at 0, so a row that never receives a value reports zero customers.
        private int m客户数量 = 0;

        #endregion

        #region 构造函数

        /// <summary>
        /// 服务员工负责客户汇总表
        /// </summary>
        public Report4Sum4FuWuYuanGongFuZeKeHuView()		
            : base()
        {
        }

        #endregion

        #region Public Porperty

        /// <summary>
        /// 服务员工
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        public string 服务员工
        {
            get { return m服务员工; }
            // This is the only setter in this class, so it is the only column that callers can
            // assign through a property.
            set { m服务员工 = value; }
        }

        /// <summary>
        /// 日期时间
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
        public string 日期时间
        {
            get { return m日期时间; }
        }

        /// <summary>
        /// 汇总依据
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=300)]
        public string 汇总依据
        {
            get { return m汇总依据; }
        }

        /// <summary>
        /// 客户数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public int 客户数量
        {
            // This is the only column here with the ZZZ_Secret_GridFooter compute attribute; the
            // three text columns carry only a width.
            get { return m客户数量; }
        }

        #endregion
    }
}
