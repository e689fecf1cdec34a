#region Using

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public class DXMsgFailed : DXMsg
    {
		/// <summary>
		/// The str.
		/// </summary>
		private string strThrowText;

		/// <summary>
		/// 注意：建议内容每行不要超过25个汉字或80个字符，分割后最多8行.
		/// </summary>
		private string[] strMessageOut;

		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// The button ok.
		/// </summary>
		private DXButton buttonOK;

		/// <summary>
		/// Initializes static members of the <see cref="DXMsgFailed"/> class.
		/// </summary>
		static DXMsgFailed()
		{
			HappyToLogMsg.Startup();
		}
	}
}
