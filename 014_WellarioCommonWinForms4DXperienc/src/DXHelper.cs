/*
 * A static holder for library-wide UI settings: a default StyleController exposed read-only, plus
 * a prefix and a suffix for the manual address, both write-only.
 */
using DevExpress.XtraEditors;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 界面辅助类
    /// </summary>
    public static class DXHelper
    {
        private static StyleController mDefaultStyleControler;
        private static string mManulUrlPre;
        private static string mManulUrlPost;

        /// <summary>
        /// 默认的样式控制器
        /// </summary>
        public static StyleController DefaultStyleControler
        {
            // There is no public setter, so only DXHelper can assign this; until it does, readers
            // get null.
            get { return mDefaultStyleControler; }
        }
        /// <summary>
        /// 手册地址的前缀
        /// </summary>
        public static string ManulUrlPre
        {
            set { mManulUrlPre = value; }
        }
        /// <summary>
        /// 手册地址的后缀
        /// </summary>
        public static string ManulUrlPost
        {
            set { mManulUrlPost = value; }
        }
    }
}
