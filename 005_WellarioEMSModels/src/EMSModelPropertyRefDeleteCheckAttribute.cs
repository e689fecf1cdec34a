/*
 * Property attribute naming a referenced table and field, a check condition, and the message shown
 * when a delete is refused. Bill.ChargeUserCode applies it against HRM_User with [IsChecked]='0'.
 */
using System;

namespace Wellario.EMS.Models
{
    [System.AttributeUsage(AttributeTargets.Property,
                                AllowMultiple = false,
                                Inherited = true)]
    public class EMSModelPropertyRefDeleteCheckAttribute : System.Attribute
    {
        public string RefTableName = string.Empty;//关联表名,例如基础系统的物品表是【X_Goods】，各个产品表的物品表应该为【物品表】
        public string RefFieldName = "Code" ;//关联字段名,默认的是“编码”字段，中国习惯上是用编码来进行业务沟通的。 

        public string CheckConditions = string.Empty;//检查条件，可使用"?"这个指代数据值
        public string Reason4NotAllowedDelete = "因为有某项数据关联至此数据，删除终止。";//提示语
    }
}
