/*
 * Provides one shared UserSimplified instance that stands for no employee, created on the first
 * read of EmptyUser.
 */
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// Wellario.EMS.Models.HRM.UserSimplified的集合类
    /// </summary>
    public class UserSimplifieds
    {
        private static UserSimplified mEmptyUser;

        /// <summary>
        /// 用于表示空的员工对象
        /// </summary>
        public static UserSimplified EmptyUser
        {
            get
            {
                // Later reads return the same object, so any change made to it is seen by every
                // caller.
                if (mEmptyUser == null)
                {
                    mEmptyUser = new UserSimplified();
                }

                return mEmptyUser;
            }
        }
    }
}
