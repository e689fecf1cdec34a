/*
 * An exception that carries an optional category and priority string beside its message. The
 * one-argument constructor leaves both of them null.
 */
using System;

namespace Wellario.EMS.ClientsCore
{
    /// <summary>
    /// 客户端的业务异常: 说明, 以及可选的异常类别与优先级
    /// </summary>
    public class WellarioException : Exception
    {
        string mCategory;
        string mPriority;

        public WellarioException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Category and priority are stored as given, and null is allowed.
        /// </summary>
        public WellarioException(string message, string category, string priority)
            : base(message)
        {
            mCategory = category;
            mPriority = priority;
        }

        /// <summary>
        /// 异常类别
        /// </summary>
        public string Category
        {
            get { return mCategory; }
        }

        /// <summary>
        /// 优先级
        /// </summary>
        public string Priority
        {
            get { return mPriority; }
        }
    }
}
