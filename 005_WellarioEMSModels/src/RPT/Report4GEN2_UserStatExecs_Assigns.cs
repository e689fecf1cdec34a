/*
 * Defines a read-only row object for the result set registered under table name
 * RPT_Report4GEN2_UserStatExecs_Assigns. It has six string columns, one DateTime, one int and six
 * decimal columns, each in a private field and returned unchanged by a get-only property. The
 * DataTable overload of AE_GetModelInstance and AE_GetModelInstanceIList walk the table's rows
 * through the DataRow overload and keep the non-null results. Any exception becomes a null return
 * after ExceptionHelper.RecordException. Only 连锁门店 carries an attribute beyond
 * ModelPropertyDataAttribute: EMSModelViewColumn2Translate with TypeString
 * Wellario.EMS.Models.GSS.Shop.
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
    /// 对象模型:"员工绩效汇总统计（职责绩效）".
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_Report4GEN2_UserStatExecs_Assigns", TableDescription="员工绩效汇总统计（职责绩效）")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", AllColumnsSortable=false, IsExecuteBySP=true)]
    public class Report4GEN2_UserStatExecs_Assigns : EMSModelView
    {
        
        #region 声明(Declaration the Fields) 
        
        private string m连锁门店 = string.Empty;
        
        /// <summary>
        /// new DateTime() gives DateTime.MinValue, so a fresh instance holds a real but minimal
        /// date; a DateTime field cannot hold null.
        /// </summary>
        private System.DateTime m日期 = new System.DateTime();
        
        private string m部门 = string.Empty;
        
        private string m岗位 = string.Empty;
        
        private string m班次 = string.Empty;
        
        private string m分组 = string.Empty;
        
        private string m员工 = string.Empty;
        
        /// <summary>
        /// 单数 is the only int in this class while every other numeric column is decimal, so
        /// arithmetic mixing them needs a conversion.
        /// </summary>
        private int m单数 = 0;
        
        /// <summary>
        /// The decimal fields start at 0m through new decimal(), which equals their default.
        /// </summary>
        private decimal m绩效职责 = new decimal();
        
        private decimal m绩效数量 = new decimal();
        
        private decimal m销售数量 = new decimal();
        
        private decimal m工单实收 = new decimal();
        
        /// <summary>
        /// Backs 绩效金额, stored as is: nothing here multiplies or combines 绩效数量 or 绩效职责 to produce
        /// it.
        /// </summary>
        private decimal m绩效金额 = new decimal();
        
        private decimal m经验数值 = new decimal();
        #endregion
        
        #region 构造函数(Constructor) 
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public Report4GEN2_UserStatExecs_Assigns() : 
                base()
        {
        }
        
        /// <summary>
        /// 获取当前类的实例化(AE).
        /// 通过数据行.
        /// </summary>
        public static Report4GEN2_UserStatExecs_Assigns AE_GetModelInstance(DataRow row)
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
            // A null table fails at table.Rows inside this try, so the result is a call to
            // RecordException and null, not an empty list.
            try
            {
                System.Collections.ArrayList AECustomAL = new ArrayList();
                // Rows are converted one by one in table order; zero rows give an empty ArrayList.
                foreach (DataRow row in table.Rows)
                {
                    // Only items that pass the is-pattern are added, so a null conversion result
                    // never becomes an element.
                    if (AE_GetModelInstance(row) is Report4GEN2_UserStatExecs_Assigns item) AECustomAL.Add(item);
                }
                return AECustomAL;
            }
            catch(System.Exception AEexception)
            {
                // The label combines the table name and this overload's signature, so it differs
                // from the label the IList variant passes.
                ExceptionHelper.RecordException(AEexception, "RPT_Report4GEN2_UserStatExecs_Assigns.AE_GetModelInstance(DataTable table)");
                // Any items gathered before the failure are lost with the local list.
                return null;
            }
        }
        
        /// <summary>
        /// 获取当前类的实例化(AE).
        /// 通过数据表.
        /// </summary>
        public static IList<Report4GEN2_UserStatExecs_Assigns> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // A typed List lets callers read Report4GEN2_UserStatExecs_Assigns items without
                // casting.
                IList<Report4GEN2_UserStatExecs_Assigns> AECustomAL = new List<Report4GEN2_UserStatExecs_Assigns>();
                foreach (DataRow row in table.Rows)
                {
                    // For a four-row table where two rows convert to null, the list ends with two
                    // items in table order.
                    if (AE_GetModelInstance(row) is Report4GEN2_UserStatExecs_Assigns item) AECustomAL.Add(item);
                }
                return AECustomAL;
            }
            catch (System.Exception AEexception)
            {
                ExceptionHelper.RecordException(AEexception, "RPT_Report4GEN2_UserStatExecs_Assigns.AE_GetModelInstanceIList");
                // Null here means the conversion threw and was passed to RecordException; an empty
                // list means it ran but no row produced an item.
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
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }
        
        /// <summary>
        /// 属性:"部门".
        /// 标题: 部门
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 部门
        {
            // The properties list 部门 before 日期, and 员工 and 单数 before 班次 and 分组, which differs from
            // the field declaration order.
            get
            {
                return this.m部门;
            }
        }
        
        /// <summary>
        /// 属性:"日期".
        /// 标题: 日期
        /// </summary>
        [ModelPropertyDataAttribute()]
        public System.DateTime 日期
        {
            // Returned by value with its time part and Kind as stored; no date-only truncation
            // happens.
            get
            {
                return this.m日期;
            }
        }
        
        /// <summary>
        /// 属性:"岗位".
        /// 标题: 岗位
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 岗位
        {
            get
            {
                return this.m岗位;
            }
        }
        
        /// <summary>
        /// 属性:"员工".
        /// 标题: 员工
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 员工
        {
            get
            {
                return this.m员工;
            }
        }
        
        /// <summary>
        /// 属性:"单数".
        /// 标题: 单数
        /// </summary>
        [ModelPropertyDataAttribute()]
        public int 单数
        {
            // Reading an int field cannot fail, and 0 is returned if the field still holds its
            // initializer.
            get
            {
                return this.m单数;
            }
        }
        
        /// <summary>
        /// 属性:"班次".
        /// 标题: 班次
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 班次
        {
            get
            {
                return this.m班次;
            }
        }
        
        /// <summary>
        /// 属性:"分组".
        /// 标题: 分组
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 分组
        {
            get
            {
                return this.m分组;
            }
        }
        
        /// <summary>
        /// 属性:"绩效职责".
        /// 标题: 绩效职责
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 绩效职责
        {
            get
            {
                return this.m绩效职责;
            }
        }
        
        /// <summary>
        /// 属性:"绩效数量".
        /// 标题: 绩效数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 绩效数量
        {
            get
            {
                return this.m绩效数量;
            }
        }
        
        /// <summary>
        /// 属性:"销售数量".
        /// 标题: 销售数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 销售数量
        {
            get
            {
                return this.m销售数量;
            }
        }
        
        /// <summary>
        /// 属性:"工单实收".
        /// 标题: 工单实收
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 工单实收
        {
            get
            {
                return this.m工单实收;
            }
        }
        
        /// <summary>
        /// 属性:"绩效金额".
        /// 标题: 绩效金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 绩效金额
        {
            get
            {
                return this.m绩效金额;
            }
        }
        
        /// <summary>
        /// 属性:"经验数值".
        /// 标题: 经验数值
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 经验数值
        {
            get
            {
                // As with every getter here, only the backing field is read, so 经验数值 never changes
                // as a side effect of reading other properties.
                return this.m经验数值;
            }
        }
        #endregion
    }
}
