/*
 * A context menu for editors that hold web content. It declares items to open the content in a
 * browser, copy the caption, change appearance and anchoring, switch windows and search, plus
 * labels for search and map lookups. The menu reference and the labels are static, so every
 * instance shares them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dalsalia.UI.WinForms4DXperience.Properties;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 网络内容连接上下文菜单
    /// </summary>
    internal class DXTextEditInternetContentMenuStrip : ContextMenuStrip
    {
        #region 属性
        /// <summary>
        /// Static, so a single menu reference is shared by all instances rather than held per
        /// control.
        /// </summary>
        static ContextMenuStrip mCMS;
        private System.Windows.Forms.ToolStripMenuItem toolStripManuSeperator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpenByWebBrowser;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopyCaption;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemViewApperance;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFlexable;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAnchor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAnchorLeft;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAnchorRight;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWholeCaptain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSwitchWindow;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSearch;
        /// <summary>
        /// Static and not readonly: assigning a new label here changes it for every instance at
        /// once.
        /// </summary>
        private static string mStrSearchInGoogle = "谷歌搜索";
        private static string mStrSearchInBaidu = "百度搜索";
        private static string mStrSearchInGo2Map = "地图搜索";
        private static string mStrSearchGoogleMap = "谷歌地图";
        private static string mStrSearchBaiduMap = "百度地图";
        private System.ComponentModel.IContainer components;
        #endregion

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
