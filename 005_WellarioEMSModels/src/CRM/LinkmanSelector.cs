/*
 * Turns rows of the CRM_LinkmanSelector query table into LinkmanSelector objects that hold a
 * contact's name, type, phones, department, position, address, Id and customer code. The row
 * overload of AE_GetModelInstance reads each column by name. The two DataTable overloads call it
 * once per row. Any exception is passed to ExceptionHelper.RecordException with a location tag,
 * and the method returns null. Unlike CustomerSelector, the table overloads add every row result,
 * null ones included, so a list that is returned has one entry per row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{

    /// <summary>
    /// 联络人员选择器
    /// </summary>
    [Serializable]
    [ModelData( DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_LinkmanSelector", TableDescription = "联络人员选择器" )]
    [EMSModelViewTable(KeyColumnName = "CustomerCode", OrderByString = "CustomerCode",IsEnablePaging = true,
        PagingSize = 25)]
    public class LinkmanSelector : EMSModelSelector
    {

        #region 构造方法

        /// <summary>
        /// Model类的构造方法
        /// </summary>
        public LinkmanSelector() { }

        #endregion

        #region 静态方法

        /// <summary>
        /// 根据一个DataRow创建模型对象
        /// </summary>
        /// <param name="row">数据行对象</param>
        /// <returns>与数据行相匹配的模型对象</returns>
        public static LinkmanSelector AE_GetModelInstance( DataRow row )
        {
            try
            {
                // The object initializer clears IsNew at construction, as the customer selector
                // does, because the model comes from an existing row.
                var model = new LinkmanSelector { IsNew=false};
                model.名称 = row[ "名称" ].ToString( );
                // DBNull is handled before StoneConvert, so a null 类型 cell gives String.Empty, the
                // same as the ToString columns below. Other values are passed to StoneConvert with
                // null as the fallback argument.
                if (row[ "类型" ] == DBNull.Value)
                {
                    model.类型 = string.Empty;
                }
                else
                {
                    model.类型 = DataConvertHelper.StoneConvert<string>(row["类型"], null); 
                }

                model.手机 = row[ "手机" ].ToString( );
                model.电话 = row[ "电话" ].ToString( );
                model.部门 = row[ "部门" ].ToString( );
                model.职务 = row[ "职务" ].ToString( );
                model.地址 = row[ "地址" ].ToString( );
                model.QQ = row[ "QQ" ].ToString( );
                model.负责 = row[ "负责" ].ToString( );
                // Id is parsed from the column's text. A DBNull cell becomes an empty string,
                // which the Guid constructor rejects with FormatException, so the whole row
                // returns null.
                model.Id = new Guid(row[ "Id" ].ToString());
                // Convert.ToInt64 throws on DBNull, so a missing ShopOrder also makes the row
                // return null.
                model.ShopOrder = Convert.ToInt64( row[ "ShopOrder" ] );
                model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                model.CustomerCode = row[ "CustomerCode" ].ToString( );
                return model;
            }
            catch( Exception ex )
            { 
                //记录异常
                 ExceptionHelper.RecordException(ex, "CRM_LinkmanSelector.AE_GetModelInstance");
                return null;
            }
        }
 
        /// <summary>
        /// 讲查询表中的所有Model对象
        /// </summary>
        /// <param name="table">表影像对象</param>
        /// <returns>ArrayList集合对象</returns>
        public static ArrayList AE_GetModelInstance( DataTable table )
        {
            try
            {
                var list = new ArrayList( );
                // Each row result is added as it is, so a row that failed to convert appears as a
                // null entry in its position. For example, 3 rows with a malformed Id in the
                // second give [model, null, model].
                foreach( DataRow row in table.Rows )
                { list.Add( AE_GetModelInstance( row ) ); }
                return list;
            }
            catch( Exception ex )
            { 
                //记录异常
                 ExceptionHelper.RecordException(ex, "CRM_LinkmanSelector.AE_GetModelInstance(DataTable table)");
                // Reached for a null table. A table with zero rows gives an empty ArrayList
                // instead.
                return null;
            }
        }

        /// <summary>
        /// 把查询表的所有模型对象获取IList对象集合
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>IList集合</returns>
        public static IList<LinkmanSelector> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // List作为IList集合的实例
                IList<LinkmanSelector> list = new List<LinkmanSelector>( );
                // Same as the ArrayList overload: null entries are kept, so code that reads the
                // elements must check each one for null.
                foreach( DataRow row in table.Rows )
                { list.Add( AE_GetModelInstance( row ) ); }
                return list;
            }
            catch( Exception ex )
            { 
                //记录异常
                 ExceptionHelper.RecordException(ex, "CRM_LinkmanSelector.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 实例属性
        #region 字符属性...

        /// <summary>
        /// Every string backing field starts as String.Empty, so a directly constructed contact
        /// shows empty text rather than null.
        /// </summary>
        string m名称 = string.Empty;
        /// <summary>
        /// 姓名 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData()]
        public string 名称
        {
            get { return m名称; }
            set { m名称 = value; }
        }

        string m类型 = string.Empty;
        /// <summary>
        /// 单位性质 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData()]
        public string 类型
        {
            get { return m类型; }
            set { m类型 = value; }
        }

        string m手机 = string.Empty;
        /// <summary>
        /// 手机 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData()]
        public string 手机
        {
            get { return m手机; }
            set { m手机 = value; }
        }

        string m电话 = string.Empty;
        /// <summary>
        /// 电话 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData()]
        public string 电话
        {
            get { return m电话; }
            set { m电话 = value; }
        }

        string m部门 = string.Empty;
        /// <summary>
        /// 部门 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData()]
        public string 部门
        {
            get { return m部门; }
            set { m部门 = value; }
        }

        string m职务 = string.Empty;
        /// <summary>
        /// 职务 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData()]
        public string 职务
        {
            get { return m职务; }
            set { m职务 = value; }
        }

        string m地址 = string.Empty;
        /// <summary>
        /// 地址 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData()]
        public string 地址
        {
            get { return m地址; }
            set { m地址 = value; }
        }

        string mQQ = string.Empty;
        /// <summary>
        /// QQ i属性值，使用String类型
        /// </summary>
        [ModelPropertyData()]
        public string QQ
        {
            get { return mQQ; }
            set { mQQ = value; }
        }

        string m负责 = string.Empty;
        /// <summary>
        /// 负责 i属性值，使用String类型
        /// </summary>
        [ModelPropertyData()]
        public string 负责
        {
            get { return m负责; }
            set { m负责 = value; }
        }

        int mShopCode = 0;
        /// <summary>
        /// 门店代码
        /// </summary>
        [ModelPropertyData()]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        string mCustomerCode = string.Empty;
        /// <summary>
        /// 客户资料代码
        /// </summary>
        [ModelPropertyData()]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }

        /// <summary>
        /// This field has no initializer and stays Guid.Empty until it is assigned.
        /// </summary>
        Guid mId;
        /// <summary>
        /// ID
        /// </summary>
        [ModelPropertyData()]
        public Guid Id
        {
            get { return mId; }
            set { mId = value; }
        }

        #endregion //字符属性...

        #region 非数据库属性...



        #endregion //非数据库属性...

        #endregion //实例属性

        #region 实例方法

        /// <summary>
        /// 该对象的文本映像
        /// </summary>
        /// <returns>该对象的文本映像</returns>
        public override string ToString()
        {
            // Joins 名称, 电话 and 职务 with slashes. For example, A, 555 and an empty 职务 give "A/555/".
            return string.Format("{0}/{1}/{2}", m名称, m电话, m职务);
        }
        #endregion
    }


}
