/*
 * Serializable view base types: an empty root, and a subclass exposing a get-only Guid Id marked
 * as a hidden view column.
 */
namespace Wellario.EMS.Models
{
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;
    using System;

    [Serializable]
    public class EMSModelView
    {
    }

    [Serializable]
    public class EMSModelViewWithId : EMSModelView
    {
        /// <summary>
        /// Id has no setter and nothing shown assigns this field, so it stays Guid.Empty unless
        /// derived code sets it.
        /// </summary>
        protected Guid id;

        /// <summary>
        /// 此标识不取ID老名称，因为ID与Model类中传送到API端转成Json属性名包含此字符串发生关键字冲突导致无法roledata到自定义Model类
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public Guid Id
        {
            get
            {
                return this.id;
            }
        }
    }
}
