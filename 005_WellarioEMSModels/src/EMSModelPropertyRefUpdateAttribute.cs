/*
 * Property attribute for reference updates: the table, the field (default Code), whether to match
 * with LIKE or equality, and extra conditions. Bill and Proceeding put it on user-code properties
 * that point at HRM_User.
 */
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 指定属性参与引用更新功能时的详细设置
    /// </summary>

    [System.AttributeUsage(AttributeTargets.Property,
                                AllowMultiple = false,
                                Inherited = true)]
    public class EMSModelPropertyRefUpdateAttribute : System.Attribute
    {
        public string RefTableName = string.Empty;//关联表即实体类,例如基础系统的物品表是【X_Goods】，各个产品表的物品表应该为【物品表】
        public string RefFieldName = "Code";//关联字段名,默认的是“编码”字段，中国习惯上是用编码来进行业务沟通的。 

        public bool IsUpdateByLIKE = false;//引用更新时需要使用“LIKE”进行引用更新，而不是“=”

        public string RelatedConditions = string.Empty;//(指代此属性外)额外相关的更新条件,多个条件之间使用";"分隔。
    }
}
