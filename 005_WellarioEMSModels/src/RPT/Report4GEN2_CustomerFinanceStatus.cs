/*
 * Defines a read-only row object for the result set registered under table name
 * RPT_Report4GEN2_CustomerFinanceStatus. It has five string columns and ten decimal columns, each
 * kept in a private field and returned by a get-only property. The DataTable overload of
 * AE_GetModelInstance and AE_GetModelInstanceIList build collections by calling the DataRow
 * overload once per row and keeping the non-null results. On any exception they pass it to
 * ExceptionHelper.RecordException and return null. The table attribute sets AllColumnsSortable to
 * true, whereas Report4GEN2_JobBillStatSumBusinesses and both Report4GEN2_UserStatExecs classes
 * set it to false.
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
    /// 对象模型:"客户财务状况统计".
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_Report4GEN2_CustomerFinanceStatus", TableDescription="客户财务状况统计")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", AllColumnsSortable=true, IsExecuteBySP=true)]
    public class Report4GEN2_CustomerFinanceStatus : EMSModelView
    {
        
        #region 声明(Declaration the Fields) 
        
        /// <summary>
        /// Backs 连锁门店, which has EMSModelViewColumn2Translate with the Shop TypeString but, unlike
        /// the same column in DCheck4CustomerPoints4RechargeView, no
        /// EMSModelViewColumn2Hidden4Version attribute.
        /// </summary>
        private string m连锁门店 = string.Empty;
        
        private string m客户编号 = string.Empty;
        
        private string m客户名称 = string.Empty;
        
        private string m客户分组 = string.Empty;
        
        /// <summary>
        /// Backs 联系电话, whose EMSModelViewColumn2Hidden4Purview uses its own PurviewString, separate
        /// from the one on 客户名称.
        /// </summary>
        private string m联系电话 = string.Empty;
        
        /// <summary>
        /// The decimal fields here have no initializer; a decimal field defaults to 0, the same
        /// value the other report classes get from new decimal().
        /// </summary>
        private decimal m业务总额;
        
        private decimal m应收期初;
        
        private decimal m应收增加;
        
        private decimal m应收减少;
        
        /// <summary>
        /// Stored, not computed: no member combines 应收期初, 应收增加 and 应收减少, so the getter returns the
        /// stored value even if the four 应收 values disagree.
        /// </summary>
        private decimal m应收结余;
        
        private decimal m预存期初;
        
        private decimal m预存增加;
        
        private decimal m预存减少;
        
        private decimal m预存结余;
        
        /// <summary>
        /// Backs 财务余额, which like the other totals is read as stored and is never combined from the
        /// 应收 or 预存 fields here.
        /// </summary>
        private decimal m财务余额;
        
        #endregion
        
        #region 构造函数(Constructor) 
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public Report4GEN2_CustomerFinanceStatus() : 
                base()
        {
        }
        
        /// <summary>
        /// 获取当前类的实例化(AE).
        /// 通过数据行.
        /// </summary>
        public static Report4GEN2_CustomerFinanceStatus AE_GetModelInstance(DataRow row)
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
            // A null table makes table.Rows throw a NullReferenceException inside this try, so
            // that case ends in the catch below and yields null.
            try
            {
                // The non-generic ArrayList return keeps this overload's shape;
                // AE_GetModelInstanceIList builds the same content as a typed list.
                System.Collections.ArrayList AECustomAL = new ArrayList();
                // Rows are visited in table order, so the result keeps that order minus any rows
                // that were skipped.
                foreach (DataRow row in table.Rows)
                {
                    // The is-pattern casts and rejects null in one step, so a row whose conversion
                    // returns null is left out instead of being added as a null entry.
                    if (AE_GetModelInstance(row) is Report4GEN2_CustomerFinanceStatus item) AECustomAL.Add(item);
                }
                return AECustomAL;
            }
            catch(System.Exception AEexception)
            {
                // The label string differs from the one in AE_GetModelInstanceIList, so the two
                // overloads pass distinguishable labels to RecordException.
                ExceptionHelper.RecordException(AEexception, "RPT_Report4GEN2_CustomerFinanceStatus.AE_GetModelInstance(DataTable table)");
                // Null rather than a partial list: items added before the exception are discarded
                // along with the local list.
                return null;
            }
        }
        
        /// <summary>
        /// 获取当前类的实例化(AE).
        /// 通过数据表.
        /// </summary>
        public static IList<Report4GEN2_CustomerFinanceStatus> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Declared as IList but created as List, so callers get typed index access and Add
                // without casting as they must with the ArrayList overload.
                IList<Report4GEN2_CustomerFinanceStatus> AECustomAL = new List<Report4GEN2_CustomerFinanceStatus>();
                foreach (DataRow row in table.Rows)
                {
                    // Same null-filtering cast as the ArrayList overload; a table of three rows
                    // where one converts to null gives a list of two.
                    if (AE_GetModelInstance(row) is Report4GEN2_CustomerFinanceStatus item) AECustomAL.Add(item);
                }
                return AECustomAL;
            }
            catch (System.Exception AEexception)
            {
                ExceptionHelper.RecordException(AEexception, "RPT_Report4GEN2_CustomerFinanceStatus.AE_GetModelInstanceIList");
                // Returns null after RecordException, so callers must tell a null result (failure)
                // apart from an empty list (no usable rows).
                return null;
            }
        }
        #endregion
        
        #region 属性(Property)
        
        /// <summary>
        /// 属性:"连锁门店"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }
        
        /// <summary>
        /// 属性:"客户编号"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 客户编号
        {
            get
            {
                return this.m客户编号;
            }
        }
        
        /// <summary>
        /// 属性:"客户名称"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 客户名称
        {
            get
            {
                return this.m客户名称;
            }
        }
        
        /// <summary>
        /// 属性:"客户分组"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 客户分组
        {
            // Has EMSModelViewColumn2Translate with TypeString
            // Wellario.EMS.Models.CRM.CustomerGroupSpec, the only property in this class with that
            // TypeString.
            get
            {
                return this.m客户分组;
            }
        }
        
        /// <summary>
        /// 属性:"联系电话"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=110)]
        public string 联系电话
        {
            // Its ColumnManulSetAutoWidth of 110 sits between the 80 of 客户编号 and 客户分组 and the 100
            // used by every decimal column.
            get
            {
                return this.m联系电话;
            }
        }
        
        /// <summary>
        /// 属性:"业务总额"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public decimal 业务总额
        {
            get
            {
                return this.m业务总额;
            }
        }
        
        /// <summary>
        /// 属性:"应收期初"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public decimal 应收期初
        {
            get
            {
                return this.m应收期初;
            }
        }
        
        /// <summary>
        /// 属性:"应收增加"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public decimal 应收增加
        {
            get
            {
                return this.m应收增加;
            }
        }
        
        /// <summary>
        /// 属性:"应收减少"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public decimal 应收减少
        {
            get
            {
                return this.m应收减少;
            }
        }
        
        /// <summary>
        /// 属性:"应收结余"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public decimal 应收结余
        {
            get
            {
                return this.m应收结余;
            }
        }
        
        /// <summary>
        /// 属性:"预存期初"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public decimal 预存期初
        {
            get
            {
                return this.m预存期初;
            }
        }
        
        /// <summary>
        /// 属性:"预存增加"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public decimal 预存增加
        {
            get
            {
                return this.m预存增加;
            }
        }
        
        /// <summary>
        /// 属性:"预存减少"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public decimal 预存减少
        {
            get
            {
                return this.m预存减少;
            }
        }
        
        /// <summary>
        /// 属性:"预存结余"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public decimal 预存结余
        {
            get
            {
                return this.m预存结余;
            }
        }
        
        /// <summary>
        /// 属性:"财务余额"
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public decimal 财务余额
        {
            get
            {
                return this.m财务余额;
            }
        }
        #endregion
    }
}
