#region Using

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public class DXMsgConfirm : DXMsg
    {
		/// <summary>
		/// 注意：建议内容每行不要超过25个汉字或80个字符，分割后最多8行.
		/// </summary>
		private string[] strMessageOut;

		/// <summary>
		///The component list.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// The button yes.
		/// </summary>
		private DXButton buttonYES;

		/// <summary>
		/// The button no.
		/// </summary>
		private DXButton buttonNO;

		/// <summary>
		/// Initializes static members of the <see cref="DXMsgConfirm"/> class.
		/// </summary>
		static DXMsgConfirm()
		{
			HappyToLogMsg.Startup();
		}
	}
}
