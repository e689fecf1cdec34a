/*
 * Immutable pair of a purview item and a version condition, set once by the constructor and only
 * readable afterwards.
 */
namespace Wellario.EMS.Models
{
    public class UserPurviewWhiteItem
    {
        public string PurviewItem
        {
            get
            {
                return this.mPurviewItem;
            }
        }

        public string VersionCondition
        {
            get
            {
                return this.mVersionCondition;
            }
        }

        private string mPurviewItem = string.Empty;
        private string mVersionCondition = string.Empty;

        /// <summary>
        /// Stores both arguments as given, null included; there is no parameterless constructor.
        /// </summary>
        public UserPurviewWhiteItem(string item, string versionCondition)
        {
            this.mPurviewItem = item;
            this.mVersionCondition = versionCondition;
        }
    }
}
