#region Using

using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public class DXButton : SimpleButton
    {
		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Initializes static members of the <see cref="DXButton"/> class.
		/// </summary>
		static DXButton()
		{
			HappyToLogMsg.Startup();
		}

		/// <summary>
		/// 按钮的原始图片
		/// </summary>
		public System.Drawing.Image OriImage { get; set; }

		/// <summary>
		/// 按钮文字的颜色
		/// </summary>
		public System.Drawing.Color TextColor { get; set; }
	}
}
