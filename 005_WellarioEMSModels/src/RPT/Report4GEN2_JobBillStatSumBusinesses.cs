/*
 * Defines a read-only row object for the result set registered under table name
 * RPT_Report4GEN2_JobBillStatSumBusinesses. It has thirteen string columns, one DateTime and
 * eleven decimal columns, each held in a private field and returned unchanged by a get-only
 * property. No property carries EMSModelViewColumn, so none sets a width, and only 客户名称, 业绩人员 and
 * 其他成本 carry extra attributes. The DataTable overload of AE_GetModelInstance and
 * AE_GetModelInstanceIList convert rows one at a time through the DataRow overload and drop null
 * results. On any exception they pass it to ExceptionHelper.RecordException and return null.
 */
namespace Wellario.EMS.Models.RPT
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Security.Cryptography;
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;
    using Dalsalia.GTException;
    using Wellario.EMS.Models;
    
    
    /// <summary>
    /// 对象模型:"工单经营项目汇总表（二代）".
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_Report4GEN2_JobBillStatSumBusinesses", TableDescription="工单经营项目汇总表（二代）")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", AllColumnsSortable=false, IsExecuteBySP=true)]
    public class Report4GEN2_JobBillStatSumBusinesses : EMSModelView
    {
        
        #region 声明(Declaration the Fields) 
        
        /// <summary>
        /// Backs 连锁门店, which here has no EMSModelViewColumn2Translate attribute, unlike the same
        /// column in Report4GEN2_CustomerFinanceStatus and the two UserStatExecs reports.
        /// </summary>
        private string m连锁门店 = string.Empty;
        
        private string m工单编号 = string.Empty;
        
        /// <summary>
        /// new DateTime() is DateTime.MinValue with Kind Unspecified, so a fresh instance reports
        /// the smallest possible date; a DateTime field cannot be null.
        /// </summary>
        private System.DateTime m日期 = new System.DateTime();
        
        private string m客户名称 = string.Empty;
        
        private string m客户分组 = string.Empty;
        
        private string m工单类型 = string.Empty;
        
        private string m项目名称 = string.Empty;
        
        /// <summary>
        /// Backs 业绩人员, whose property carries EMSModelViewColumn2Hidden4Version with VersionString
        /// "3-5;3-7;5-5;5-7;V-5;V-7", the same list used on 其他成本.
        /// </summary>
        private string m业绩人员 = string.Empty;
        
        private string m生产班次 = string.Empty;
        
        private string m生产分组 = string.Empty;
        
        private string m员工部门 = string.Empty;
        
        private string m经营主项 = string.Empty;
        
        private string m经营子项 = string.Empty;
        
        private string m项目规格 = string.Empty;
        
        /// <summary>
        /// new decimal() is 0m, so the decimal fields from here on start at zero, and the class
        /// itself never writes them again.
        /// </summary>
        private decimal m标售单价 = new decimal();
        
        /// <summary>
        /// Backs 实售均价, stored separately: nothing here divides 实售金额 by 项目数量, so a 项目数量 of 0 raises
        /// no division error in this class.
        /// </summary>
        private decimal m实售均价 = new decimal();
        
        private decimal m项目数量 = new decimal();
        
        private decimal m标售金额 = new decimal();
        private decimal m实售金额 = new decimal();
        
        private decimal m基础成本 = new decimal();
        
        private decimal m用料费用 = new decimal();
        
        private decimal m抄表费用 = new decimal();
        
        private decimal m其他成本 = new decimal();
        
        /// <summary>
        /// Backs 成本, which the class does not sum from 基础成本, 用料费用, 抄表费用 and 其他成本.
        /// </summary>
        private decimal m成本 = new decimal();
        
        /// <summary>
        /// Backs 毛利, also stored as is; no subtraction involving 成本 or 实售金额 happens here.
        /// </summary>
        private decimal m毛利 = new decimal();
        #endregion
        
        #region 构造函数(Constructor) 
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public Report4GEN2_JobBillStatSumBusinesses() : 
                base()
        {
        }
        
        /// <summary>
        /// 获取当前类的实例化(AE).
        /// 通过数据行.
        /// </summary>
        public static Report4GEN2_JobBillStatSumBusinesses AE_GetModelInstance(DataRow row)
        {
            try
            {
                throw new Exception("尚未实现");
            }
            catch
            {
                return null;
            }
        }
        
        /// <summary>
        /// 获取当前类的实例化(AE).
        /// 通过数据表.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Reading table.Rows on a null table throws inside this try, so that case reaches the
            // catch, goes to RecordException and yields null.
            try
            {
                // ArrayList keeps the untyped return, so callers cast each element back to
                // Report4GEN2_JobBillStatSumBusinesses.
                System.Collections.ArrayList AECustomAL = new ArrayList();
                // One DataRow overload call per row in table order; a table with no rows returns
                // an empty list, not null.
                foreach (DataRow row in table.Rows)
                {
                    // The is-pattern rejects null and casts in one step, so rows that convert to
                    // null are skipped without leaving an entry.
                    if (AE_GetModelInstance(row) is Report4GEN2_JobBillStatSumBusinesses item) AECustomAL.Add(item);
                }
                return AECustomAL;
            }
            catch(System.Exception AEexception)
            {
                // RecordException receives the table-prefixed class name plus this overload's
                // signature as its label, distinct from the IList overload's label.
                ExceptionHelper.RecordException(AEexception, "RPT_Report4GEN2_JobBillStatSumBusinesses.AE_GetModelInstance(DataTable table)");
                // On failure the partly filled list is dropped and null is returned.
                return null;
            }
        }
        
        /// <summary>
        /// 获取当前类的实例化(AE).
        /// 通过数据表.
        /// </summary>
        public static IList<Report4GEN2_JobBillStatSumBusinesses> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // The typed list lets callers read items without the casts the ArrayList overload
                // requires.
                IList<Report4GEN2_JobBillStatSumBusinesses> AECustomAL = new List<Report4GEN2_JobBillStatSumBusinesses>();
                foreach (DataRow row in table.Rows)
                {
                    // Three rows where one converts to null yield a list of two, in the table
                    // order of the remaining rows.
                    if (AE_GetModelInstance(row) is Report4GEN2_JobBillStatSumBusinesses item) AECustomAL.Add(item);
                }
                return AECustomAL;
            }
            catch (System.Exception AEexception)
            {
                // This label differs from the ArrayList overload's by its method name and has no
                // parameter list appended.
                ExceptionHelper.RecordException(AEexception, "RPT_Report4GEN2_JobBillStatSumBusinesses.AE_GetModelInstanceIList");
                // Null after RecordException, so null means failure while an empty list means no
                // row produced an item.
                return null;
            }
        }
        #endregion
        
        #region 属性(Property)
        
        /// <summary>
        /// 属性:"连锁门店".
        /// 标题: 连锁门店
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }
        
        /// <summary>
        /// 属性:"工单编号".
        /// 标题: 工单编号
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 工单编号
        {
            get
            {
                return this.m工单编号;
            }
        }
        
        /// <summary>
        /// 属性:"日期".
        /// 标题: 日期
        /// </summary>
        [ModelPropertyDataAttribute()]
        public System.DateTime 日期
        {
            // Returns the DateTime as stored, including DateTime.MinValue when the field still
            // holds its initializer, so callers that show it may need to treat that value as
            // blank.
            get
            {
                return this.m日期;
            }
        }
        
        /// <summary>
        /// 属性:"客户名称".
        /// 标题: 客户名称
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
        public string 客户名称
        {
            // Carries EMSModelViewColumn2Hidden4Purview with PurviewString ZZZ_Secret_Customer, as
            // 客户名称 does in Report4GEN2_CustomerFinanceStatus and
            // DCheck4CustomerPoints4RechargeView.
            get
            {
                return this.m客户名称;
            }
        }
        
        /// <summary>
        /// 属性:"客户分组".
        /// 标题: 客户分组
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 客户分组
        {
            get
            {
                return this.m客户分组;
            }
        }
        
        /// <summary>
        /// 属性:"工单类型".
        /// 标题: 工单类型
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 工单类型
        {
            get
            {
                return this.m工单类型;
            }
        }
        
        /// <summary>
        /// 属性:"项目名称".
        /// 标题: 项目名称
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 项目名称
        {
            get
            {
                return this.m项目名称;
            }
        }
        
        /// <summary>
        /// 属性:"业绩人员".
        /// 标题: 业绩人员
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 业绩人员
        {
            get
            {
                return this.m业绩人员;
            }
        }
        
        /// <summary>
        /// 属性:"生产班次".
        /// 标题: 生产班次
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 生产班次
        {
            get
            {
                return this.m生产班次;
            }
        }
        
        /// <summary>
        /// 属性:"生产分组".
        /// 标题: 生产分组
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 生产分组
        {
            get
            {
                return this.m生产分组;
            }
        }
        
        /// <summary>
        /// 属性:"员工部门".
        /// 标题: 员工部门
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 员工部门
        {
            get
            {
                return this.m员工部门;
            }
        }
        
        /// <summary>
        /// 属性:"经营主项".
        /// 标题: 经营主项
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 经营主项
        {
            get
            {
                return this.m经营主项;
            }
        }
        
        /// <summary>
        /// 属性:"经营子项".
        /// 标题: 经营子项
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 经营子项
        {
            get
            {
                return this.m经营子项;
            }
        }
        
        /// <summary>
        /// 属性:"项目规格".
        /// 标题: 项目规格
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 项目规格
        {
            get
            {
                return this.m项目规格;
            }
        }
        
        /// <summary>
        /// 属性:"标售单价".
        /// 标题: 标售单价
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 标售单价
        {
            get
            {
                return this.m标售单价;
            }
        }
        
        /// <summary>
        /// 属性:"实售均价".
        /// 标题: 实售均价
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 实售均价
        {
            get
            {
                return this.m实售均价;
            }
        }
        
        /// <summary>
        /// 属性:"项目数量".
        /// 标题: 项目数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 项目数量
        {
            // 项目数量 is decimal, not int, so fractional values such as 2.5 pass through unchanged.
            get
            {
                return this.m项目数量;
            }
        }
        
        /// <summary>
        /// 属性:"标售金额".
        /// 标题: 标售金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 标售金额
        {
            get
            {
                return this.m标售金额;
            }
        }
        
        /// <summary>
        /// 属性:"实售金额".
        /// 标题: 实售金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 实售金额
        {
            get
            {
                return this.m实售金额;
            }
        }
        
        /// <summary>
        /// 属性:"基础成本".
        /// 标题: 基础成本
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 基础成本
        {
            get
            {
                return this.m基础成本;
            }
        }
        
        /// <summary>
        /// 属性:"用料费用".
        /// 标题: 用料费用
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 用料费用
        {
            get
            {
                return this.m用料费用;
            }
        }
        
        /// <summary>
        /// 属性:"抄表费用".
        /// 标题: 抄表费用
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 抄表费用
        {
            get
            {
                return this.m抄表费用;
            }
        }
        
        /// <summary>
        /// 属性:"其他成本".
        /// 标题: 其他成本
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public decimal 其他成本
        {
            // Of the eleven decimal properties, this is the only one with an extra attribute.
            get
            {
                return this.m其他成本;
            }
        }
        
        /// <summary>
        /// 属性:"成本".
        /// 标题: 成本
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 成本
        {
            get
            {
                return this.m成本;
            }
        }
        
        /// <summary>
        /// 属性:"毛利".
        /// 标题: 毛利
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 毛利
        {
            get
            {
                // Like every getter here, it reads its own field and nothing else, so changing one
                // decimal field never updates another.
                return this.m毛利;
            }
        }
        #endregion
    }
}
