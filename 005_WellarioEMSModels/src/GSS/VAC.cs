/*
 * Base for advanced query conditions whose virtual members describe no filter: the description
 * reads as all, ClearConditions does nothing, and BuildInputValues returns an empty dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 高级查询条件对象
    /// </summary>
    /// <remarks>
    /// 用来生成+更新+解释+分析+解析 自动装载的高级查询条件
    /// </remarks>
    [Serializable]
    public class VAC : EMSModel
    {
        public VAC() { }
        public VAC(IDataReader reader) : base(reader) { }

        #region 对象属性

        public virtual String ConditionsDescription
        {
            get { return "高级查询：全部"; }
        }

        #endregion

        #region 对象方法

        public virtual void ClearConditions()
        {
        }

        /// <summary>
        /// 建立VAC的输入参数
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<String, Object> BuildInputValues()
        {
            // Returns a new dictionary on each call, so callers can add to it without affecting
            // later calls.
            return new Dictionary<String, Object>();
        }

        #endregion
    }
}
