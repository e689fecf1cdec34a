/*
 * Defines a read-only row object for the result set registered under table name
 * RPT_Report4GEN2_UserStatExecs_Produce. It combines string columns, a DateTime, an int and
 * decimal columns. Each property is get-only and returns the private field of the same name with
 * an m prefix, unchanged. The DataTable overload of AE_GetModelInstance and
 * AE_GetModelInstanceIList call the DataRow overload per row and keep non-null results in table
 * order. On any exception they pass it to ExceptionHelper.RecordException and return null. Apart
 * from ModelPropertyDataAttribute, only 连锁门店 has an attribute: EMSModelViewColumn2Translate with
 * TypeString Wellario.EMS.Models.GSS.Shop.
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
    /// 对象模型:"员工绩效汇总统计（工单生产）".
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="RPT_Report4GEN2_UserStatExecs_Produce", TableDescription="员工绩效汇总统计（工单生产）")]
    [EMSModelViewTable(KeyColumnName="", OrderByString="", AllColumnsSortable=false, IsExecuteBySP=true)]
    public class Report4GEN2_UserStatExecs_Produce : EMSModelView
    {
        
        #region 声明(Declaration the Fields) 
        
        private string m连锁门店 = string.Empty;
        
        /// <summary>
        /// DateTime.MinValue from new DateTime(); DateTime is a value type, so 日期 is never null.
        /// </summary>
        private System.DateTime m日期 = new System.DateTime();
        
        private string m部门 = string.Empty;
        
        private string m岗位 = string.Empty;
        
        private string m班次 = string.Empty;
        
        private string m分组 = string.Empty;
        
        private string m员工 = string.Empty;
        
        /// <summary>
        /// 单数 is int while 数量 and 积分 are decimal, so 数量 can hold a value such as 1.5 but 单数 cannot.
        /// </summary>
        private int m单数 = 0;
        
        private string m经营主项 = string.Empty;
        
        private string m经营子项 = string.Empty;
        
        private decimal m数量 = new decimal();
        
        /// <summary>
        /// 积分 is decimal here, whereas DCheck4CustomerPoints4RechargeView stores its 积分 columns as
        /// int.
        /// </summary>
        private decimal m积分 = new decimal();
        
        /// <summary>
        /// The decimal fields start at 0m, and the class writes none of them after construction.
        /// </summary>
        private decimal m实收 = new decimal();
        
        private decimal m明细成本 = new decimal();
        
        private decimal m工单分摊 = new decimal();
        
        private decimal m内协成本 = new decimal();
        
        private decimal m物流成本 = new decimal();
        
        private decimal m安装成本 = new decimal();
        
        /// <summary>
        /// Backs 毛利, stored as is: nothing here subtracts 明细成本 or 工单分摊 from 实收.
        /// </summary>
        private decimal m毛利 = new decimal();
        
        /// <summary>
        /// Declared after 毛利 and exposed last as 单号, the only string field after the decimal group.
        /// </summary>
        private string m单号 = string.Empty;
        #endregion
        
        #region 构造函数(Constructor) 
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public Report4GEN2_UserStatExecs_Produce() : 
                base()
        {
        }
        
        /// <summary>
        /// 获取当前类的实例化(AE).
        /// 通过数据行.
        /// </summary>
        public static Report4GEN2_UserStatExecs_Produce AE_GetModelInstance(DataRow row)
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
            // A null table fails on table.Rows inside this try and ends in the catch, so it
            // returns null after RecordException.
            try
            {
                System.Collections.ArrayList AECustomAL = new ArrayList();
                // Each row goes through the DataRow overload once; an empty table returns an empty
                // ArrayList.
                foreach (DataRow row in table.Rows)
                {
                    // The is-pattern drops null results, so the ArrayList never holds a null
                    // element.
                    if (AE_GetModelInstance(row) is Report4GEN2_UserStatExecs_Produce item) AECustomAL.Add(item);
                }
                return AECustomAL;
            }
            catch(System.Exception AEexception)
            {
                // The label is the table name joined with the method signature, following the same
                // pattern as the IList overload.
                ExceptionHelper.RecordException(AEexception, "RPT_Report4GEN2_UserStatExecs_Produce.AE_GetModelInstance(DataTable table)");
                // Partly gathered items are discarded, and the caller only sees null.
                return null;
            }
        }
        
        /// <summary>
        /// 获取当前类的实例化(AE).
        /// 通过数据表.
        /// </summary>
        public static IList<Report4GEN2_UserStatExecs_Produce> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same steps as the ArrayList overload but typed, so callers need no casts.
                IList<Report4GEN2_UserStatExecs_Produce> AECustomAL = new List<Report4GEN2_UserStatExecs_Produce>();
                foreach (DataRow row in table.Rows)
                {
                    // With five rows and none converting to null, the list ends with five items in
                    // table order; each null conversion removes one.
                    if (AE_GetModelInstance(row) is Report4GEN2_UserStatExecs_Produce item) AECustomAL.Add(item);
                }
                return AECustomAL;
            }
            catch (System.Exception AEexception)
            {
                // This label has no parameter list, unlike the ArrayList overload's, so the two
                // labels passed to RecordException differ.
                ExceptionHelper.RecordException(AEexception, "RPT_Report4GEN2_UserStatExecs_Produce.AE_GetModelInstanceIList");
                // Null signals a failure that went to RecordException; an empty list signals a run
                // where no row yielded an item.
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
        /// 属性:"日期".
        /// 标题: 日期
        /// </summary>
        [ModelPropertyDataAttribute()]
        public System.DateTime 日期
        {
            get
            {
                return this.m日期;
            }
        }
        
        /// <summary>
        /// 属性:"部门".
        /// 标题: 部门
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 部门
        {
            get
            {
                return this.m部门;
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
            get
            {
                return this.m单数;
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
        /// 属性:"数量".
        /// 标题: 数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 数量
        {
            get
            {
                // Returns the decimal as stored, keeping any fraction such as 2.5.
                return this.m数量;
            }
        }
        
        /// <summary>
        /// 属性:"积分".
        /// 标题: 积分
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 积分
        {
            get
            {
                return this.m积分;
            }
        }
        
        /// <summary>
        /// 属性:"实收".
        /// 标题: 实收
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 实收
        {
            get
            {
                return this.m实收;
            }
        }
        
        /// <summary>
        /// 属性:"明细成本".
        /// 标题: 明细成本
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 明细成本
        {
            get
            {
                // Read as stored; no member adds 工单分摊 to it or compares it with 实收.
                return this.m明细成本;
            }
        }
        
        /// <summary>
        /// 属性:"工单分摊".
        /// 标题: 工单分摊
        /// </summary>
        [ModelPropertyDataAttribute()]
        public decimal 工单分摊
        {
            get
            {
                return this.m工单分摊;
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
                // Only the backing field is read, so a change to any cost field would not alter
                // 毛利.
                return this.m毛利;
            }
        }
        
        /// <summary>
        /// 属性:"单号".
        /// 标题: 单号
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string 单号
        {
            get
            {
                // Returns m单号, which starts as string.Empty and so is non-null on a fresh
                // instance.
                return this.m单号;
            }
        }
        #endregion
    }
}
