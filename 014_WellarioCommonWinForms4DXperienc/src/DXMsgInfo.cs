#region Using

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public partial class DXMsgInfo : DXMsg
    {
		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// The buttonex continue.
		/// </summary>
		private DXButton buttonExContinue;

		/// <summary>
		/// 注意：建议内容每行不要超过25个汉字或80个字符，分割后最多8行.
		/// </summary>
		private string[] strMessageOut;

		/// <summary>
		/// Initializes static members of the <see cref="DXMsgInfo"/> class.
		/// </summary>
		static DXMsgInfo()
		{
			HappyToLogMsg.Startup();
		}
	}
}
