using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dalsalia.UI.WinForms4DXperience {
	/// <summary>
	/// Winform感受
	/// 简单实现向导模式
	/// </summary>
    public interface IDXFrmTitle {
        /// <summary>
		/// 提交修改
        /// </summary>
        void OnCommit();
        /// <summary>
		/// 确认关闭界面
        /// </summary>
		/// <returns>true:确认</returns>
        bool OnConfirmClose();
    }
}
