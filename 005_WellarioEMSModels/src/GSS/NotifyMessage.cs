/*
 * Carries a notification message made of a type, a title and a detail text. All three are set in
 * the constructor and can be changed afterwards.
 */
using System;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 通知消息
	/// </summary>
	[Serializable]
	public class NotifyMessage
	{
		#region Variables member

		private string mDetail;
		private string mTitle;
		private NotifyMessageType mType;

		#endregion

		/// <summary>
		/// Stores the arguments exactly as given, with no null checks.
		/// </summary>
		public NotifyMessage( NotifyMessageType type, string title, string detail )
		{
			mType = type;
			mTitle = title;
			mDetail = detail;
		}

		#region Properties

		public NotifyMessageType Type
		{
			get { return mType; }
			set { mType = value; }
		}

		public string Title
		{
			get { return mTitle; }
			set { mTitle = value; }
		}

		public string Detail
		{
			get { return mDetail; }
			set { mDetail = value; }
		}

		#endregion
	}
}
