#region Using

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    internal class DXTextEditInternetContentMenuStrip : ContextMenuStrip
	{
		/// <summary>
		/// The str search in google.
		/// </summary>
		private static string mStrSearchInGoogle = "使用谷歌搜索";

		/// <summary>
		/// The str search in baidu.
		/// </summary>
		private static string mStrSearchInBaidu = "使用百度搜索";

		/// <summary>
		/// The str search in go2 map.
		/// </summary>
		private static string mStrSearchInGo2Map = "搜索地图";

		/// <summary>
		/// The str search google map.
		/// </summary>
		private static string mStrSearchGoogleMap = "使用谷歌地图";

		/// <summary>
		/// The str search baidu map.
		/// </summary>
		private static string mStrSearchBaiduMap = "使用百度地图";

		/// <summary>
		/// The components.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// The cms.
		/// </summary>
		private static ContextMenuStrip mCMS = null;

		/// <summary>
		/// The tsp menu item group 1.
		/// </summary>
		private ToolStripMenuItem tspMenuItemGroup1;

		/// <summary>
		/// The tsp menu item search in google.
		/// </summary>
		private ToolStripMenuItem tspMenuItemSearchInGoogle;

		/// <summary>
		/// The tsp menu item search in baidu.
		/// </summary>
		private ToolStripMenuItem tspMenuItemSearchInBaidu;

		/// <summary>
		/// The tsp menu item search in go2 map.
		/// </summary>
		private ToolStripMenuItem tspMenuItemSearchInGo2Map;

		/// <summary>
		/// The tsp menu item search go2 map with google.
		/// </summary>
		private ToolStripMenuItem tspMenuItemSearchGo2MapWithGoogle;

		/// <summary>
		/// The tsp menu item search go2 map with baidu.
		/// </summary>
		private ToolStripMenuItem tspMenuItemSearchGo2MapWithBaidu;

		/// <summary>
		/// The tsp menu item group 2.
		/// </summary>
		private ToolStripMenuItem tspMenuItemGroup2;

		/// <summary>
		/// The tsp menu item group 3.
		/// </summary>
		private ToolStripMenuItem tspMenuItemGroup3;

		/// <summary>
		/// The tsp menu item other 1.
		/// </summary>
		private ToolStripMenuItem tspMenuItemOther1;

		/// <summary>
		/// The tsp menu item other 2.
		/// </summary>
		private ToolStripMenuItem tspMenuItemOther2;

		/// <summary>
		/// The tsp menu item other 3.
		/// </summary>
		private ToolStripMenuItem tspMenuItemOther3;

		/// <summary>
		/// Initializes static members of the <see cref="DXTextEditInternetContentMenuStrip"/> class.
		/// </summary>
		static DXTextEditInternetContentMenuStrip()
		{
			HappyToLogMsg.Startup();
		}
	}
}
