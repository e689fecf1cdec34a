namespace Dalsalia.UI.WinForms4DXperience {
	/// <summary>
	/// 定量发药过程的结果
	/// </summary>
    public enum DXDolingListResults {
        /// <summary>全部失败</summary>
        Faild,
		/// <summary>空白发药（发药时间表为空），通常用于过程注入（做某件事）</summary>
		Blank,
		/// <summary>本单未了（发完此单后立刻发药），通常用于过程注入（做某件事）</summary>
		Doing,
		/// <summary>发药完成</summary>
		OK,
    }
}
