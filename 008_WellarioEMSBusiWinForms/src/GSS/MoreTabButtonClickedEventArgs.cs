/*
 * Event arguments that carry one key string; the key is fixed at construction, read-only
 * afterwards, and a null key is kept as given.
 */
using System;

namespace Wellario.EMS.BusiWinForms.GSS {
    /// <summary>
    /// 更多标签按钮点击事件参数类
    /// </summary>
    public class MoreTabButtonClickedEventArgs : System.EventArgs {
        /// <summary>
        /// 关键码
        /// </summary>
        private string mKey;
        
        /// <summary>
        /// 关键码
        /// </summary>
        public string Key {
            get {
                return mKey;
            }
        }
        
        public MoreTabButtonClickedEventArgs(string key) {
            mKey = key;
        }
    }
}
