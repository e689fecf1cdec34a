using DevExpress.Utils;

namespace Dalsalia.UI.WinForms4DXperience {
	/// <summary>
	/// 单元格格市条件用户分类（区分用户选择的是那一个要设置的格式条件）
	/// </summary>
	public enum DXDgvViewerFormatConditionUserFor {
		/// <summary>需要设置的是字体前景色</summary>
		ForeColor = 0,
		/// <summary>需要设置的是单元格的背景色</summary>
		BackColor = 1,
		/// <summary>需要设置的是加粗字体</summary>
		StrongFont = 2,
	}
}
