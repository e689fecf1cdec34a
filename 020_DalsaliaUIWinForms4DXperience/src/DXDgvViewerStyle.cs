using System.Windows.Forms;

namespace Dalsalia.UI.WinForms4DXperience {
	/// <summary>
	/// 用于DXDgvViewer的样式
	/// </summary>
    public enum DXDgvViewerStyle {
        /// <summary>网格视图</summary>
        Grid,
        /// <summary>带意识视图</summary>
        BandedGrid,
    }
}
