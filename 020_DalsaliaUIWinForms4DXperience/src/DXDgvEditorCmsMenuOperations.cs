namespace Dalsalia.UI.WinForms4DXperience {
	/// <summary>
	/// 编辑器专用右键菜单的用户操作选择。
	/// </summary>
    public enum DXDgvEditorCmsMenuOperations {
        /// <summary>没有选择操作，通常表示取消（未选择非菜单项的情况下关闭菜单）</summary>
        None,
		/// <summary>删除指定行</summary>
		Delete,
		/// <summary>删除所有行</summary>
		DeleteAll,
	}
}
