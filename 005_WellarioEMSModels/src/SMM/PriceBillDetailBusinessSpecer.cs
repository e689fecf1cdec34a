/*
 * Wraps one PriceBillDetail so its BusinessSpecs text can be edited and shown through a separate
 * object. BusinessSpecs reads and writes straight through to the wrapped detail, so an edit here
 * changes that detail, and ToString formats the same text for display.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// 本类型包装一个PriceBillDetail的实例，目的是为VGrid的RepositoryItemExpandoButtonEdit手动展开按钮的事件提供便利，这里弄多个逻辑成员主要是为简便代码编写和代码阅读性
    /// </summary>
    [Serializable]
    public class PriceBillDetailBusinessSpecer
    {
        private PriceBillDetail mParentPriceBillDetail;

        public PriceBillDetail ParentPriceBillDetail
        {
            get { return mParentPriceBillDetail; }
        }

        public string BusinessSpecs
        {
            get
            {
                return mParentPriceBillDetail.BusinessSpecs;
            }
            set
            {
                mParentPriceBillDetail.BusinessSpecs = value;
            }
        }

        /// <summary>
        /// Leaves the wrapped detail null; BusinessSpecs and ToString both dereference it, so they
        /// need an instance built with the other constructor.
        /// </summary>
        public PriceBillDetailBusinessSpecer()
            : base()
        { }

        public PriceBillDetailBusinessSpecer(PriceBillDetail priceBillDetail)
            : base()
        {
            mParentPriceBillDetail = priceBillDetail;
        }

        public override string ToString()
        {
            // Each "|" becomes two spaces and two line breaks, so "A|B" shows as A, a blank line,
            // then B.
            return this.BusinessSpecs.Replace("|", "  \n\n");
        }
    }
}
